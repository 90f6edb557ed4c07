/*
 * Carries title settings to ProgressThread as its object argument.
 */
namespace PeldaLin.IEDP.PTDeclaration
{
    public class ThreadParams
    {
        public string FileName;
        public bool ShowTitle;
        public string Title;
    }
}
