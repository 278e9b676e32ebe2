using System;


namespace DRAROTEC.FtpLibrary
{
    /// <summary>
    /// One entry from a remote listing. Size is an int, so it cannot exceed Int32.MaxValue.
    /// </summary>
    public class File
    {
        public string Name { get; set; }        
        public int Size { get; set; }
        public DateTime Date { get; set; }
        public bool Directory { get; set; }
    }
}
