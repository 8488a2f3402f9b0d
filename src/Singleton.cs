using System.Data;

namespace ProjectManagementStudio
{
    /// <summary>
    /// Shared by every filetree method; must be assigned before any of them run.
    /// </summary>
    class Singleton
    {
        private Singleton() {}

        static public DataSet myDataSet;

       
    }
}
