namespace BelnoRen
{
    // A class used to store a macro item
    public class MacroItem
    {
        /// <summary>
        /// Plain settable properties with no checks; any of them may be null.
        /// </summary>
        public string Title { get; set; }
        public string Description { get; set; }
        public string Macro { get; set; }
        public string Module { get; set; }
        public string Procedure { get; set; }
        public string Image { get; set; }
    }
}
