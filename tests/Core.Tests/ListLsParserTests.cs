/*
 * Checks that ListLsParser turns a Unix "ls -l" style listing into entries with name, directory
 * flag, size and date, covering both date forms, names that contain spaces and a size beyond the
 * 32-bit range.
 */
using System;
using System.Linq;
using DRAROTEC.FtpLibrary;
using Xunit;

namespace Core.Tests
{
    public class ListLsParserTests
    {
        [Fact]
        public void ParsesYearAndTimeFormsDirectoriesAndSpacesInNames()
        {
            string listing =
                "drwxr-xr-x   2 owner group      4096 Jan  5  2020 archivio\r\n" +
                "-rw-r--r--   1 owner group       123 Mar 17 14:05 nota spese.txt\r\n" +
                "-rw-r--r--   1 owner group 2000000000 Dec  1  2019 grande.zip\r\n" +
                "-rw-r--r--   1 owner group 5000000000 Dec  2  2019 enorme.iso\r\n";

            var files = new ListLsParser().Parse(listing);

            Assert.Equal(new[] { "archivio", "nota spese.txt", "grande.zip", "enorme.iso" }, files.Select(f => f.Name));
            Assert.True(files[0].Directory);
            Assert.Equal(new DateTime(2020, 1, 5), files[0].Date);
            Assert.False(files[1].Directory);
            Assert.Equal(123, files[1].Size);
            // A date with a time but no year is expected to fall in the current year, so the
            // expected value is built from DateTime.Now.
            Assert.Equal(new DateTime(DateTime.Now.Year, 3, 17, 14, 5, 0), files[1].Date);
            Assert.Equal(new DateTime(2019, 12, 1), files[2].Date);
            // 5000000000 exceeds int.MaxValue (2147483647), so this passes only if the parser
            // keeps sizes as 64-bit values.
            Assert.Equal(5000000000L, files[3].Size);
        }
    }
}
