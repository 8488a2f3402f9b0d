namespace ProjectManagementStudio
{
    /// <summary>
    /// A task in a combo: its name is shown, its id kept.
    /// </summary>
    public class SearchCombo
    {
        public string text;
        public int id;

        public SearchCombo(string text, int id)
        {
            this.text = text;
            this.id = id;
        }

        public override string ToString()
        {
            return text;
        }
    }
}
