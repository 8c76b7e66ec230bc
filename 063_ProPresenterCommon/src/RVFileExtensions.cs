namespace ProPresenter.Common
{
    /// <summary>
    /// File name extensions of the program's documents, with the leading dot, as the open and
    /// save dialogs list them.
    /// </summary>
    public static class RVFileExtensions
    {
        public const string PRO4 = ".pro4";
        public const string PRO4PL = ".pro4pl";
        public const string PRO4PL_BUNDLE = ".pro4plx";
        public const string PRO5 = ".pro5";
        public const string PRO5_BUNDLE = ".pro5x";
        public const string PRO5PL = ".pro5pl";
        public const string PRO5PL_BUNDLE = ".pro5plx";
        public const string PRO5TEMPLATE = ".pro5Template";
        public const string PRO5TEMPLATE_BUNDLE = ".pro5TemplateBundle";
        public const string PRO6 = ".pro6";
        public const string PRO6_BUNDLE = ".pro6x";
        public const string PRO6PL = ".pro6pl";
        public const string PRO6PL_BUNDLE = ".pro6plx";
        public const string PRO6TEMPLATE = ".pro6Template";
        public const string PRO6TEMPLATE_BUNDLE = ".pro6TemplateBundle";
        public const string TXT = ".txt";
    }
}
