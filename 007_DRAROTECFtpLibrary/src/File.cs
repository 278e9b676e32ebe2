using System;


namespace DRAROTEC.FtpLibrary
{
    /// <summary>
    /// One entry from a remote listing. Size is a long, so files over 2 GB are listed.
    /// </summary>
    public class File
    {
        public string Name { get; set; }        
        public long Size { get; set; }
        public DateTime Date { get; set; }
        public bool Directory { get; set; }
    }
}
