namespace ProjectManagementStudio
{
    /// <summary>
    /// One row of the People table, as the selectors list it.
    /// </summary>
    public class PeopleList
    {
        public string Name;
        public string Position;
        public string Team;
        public int MaxOccupiedTimePc;
        public string uid;
        public int Cost;

        public override string ToString()
        {
            return Position + " - " + Name;
        }
    }

    /// <summary>
    /// One row of the Iterations table, as SelectIteration1 lists it.
    /// </summary>
    public class IterationList
    {
        public string Name;
        public System.DateTime Start;
        public System.DateTime End;
        public string uid;

        public override string ToString()
        {
            return Name + " (" + Start.ToShortDateString() + " - " + End.ToShortDateString() + ")";
        }
    }
}
