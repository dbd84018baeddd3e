namespace App.Records
{
    /// <summary>
    /// Member of the controller hub; nothing in the program calls into it, so it holds only the
    /// session it was made with.
    /// </summary>
    public class FormulaController
    {
        public FormulaController(AppSession session)
        {
            Session = session;
        }

        public AppSession Session { get; }
    }
}
