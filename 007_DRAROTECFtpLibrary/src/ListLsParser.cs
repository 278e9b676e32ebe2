/*
 * Turns the text of a Unix-style LIST reply into a list of File entries, one per listing line.
 * Parse, the entry point, uses ParseLs2, which finds each line with one regular expression and
 * hands every match to MatchToFile to build a File. MatchToFile sets a missing year to the current
 * one and a missing time to midnight. ParseLs is a separate character-by-character state machine
 * over the same layout; it drops directories instead of flagging them. No state is kept between
 * calls, and each call builds its own list.
 */
using System;
using System.Collections.Generic;
using System.Text;

using System.Text.RegularExpressions;


namespace DRAROTEC.FtpLibrary
{
    public class ListLsParser
    {
        /// <summary>
        /// Runs ParseLs2 only; any exception from it, such as an out-of-range date, reaches the
        /// caller.
        /// </summary>
        public List<File> Parse(string listString)
        {
            try
            {
                return ParseLs2(listString);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Walks the text one character at a time through states 0–19, in pairs: type and
        /// permissions (0–1), link count (2–3), owner (4–5), group (6–7), size (8–9), month
        /// (10–11), day (12–13), year or hour (14–15), minute (16–17) and name (18–19). Any
        /// character a state does not expect throws. For "-rw-r--r-- 1 owner group 1234 Aug 5 14:30
        /// notes.txt" it yields size 1234, month "Aug", day "5", hour "14", minute "30" and name
        /// "notes.txt".
        /// </summary>
        public List<File> ParseLs(string listString)
        {
            int state = 0;
            // token collects the field being read; each state that opens a field clears it before
            // appending the field's first character.
            StringBuilder token = new StringBuilder(100);
            string permissions = "";
            string filesize = "";
            string month = "";
            string day = "";
            string year = "";
            string hour = "";
            string minute = "";

            string filename = "";
            
            List<File> files = new List<File>();

            foreach (char c in listString.ToCharArray())
            {
                if (state == 0)
                {
                    // Accepts the type characters -, d, b, c and p, so a symbolic-link line
                    // starting with 'l' throws. Whitespace between entries, including the newline
                    // left after the previous name, is skipped here.
                    if ((c == '-') ||
                        (c == 'd') ||
                        (c == 'b') ||
                        (c == 'c') ||
                        (c == 'p'))
                    {
                        token.Length = 0;
                        token.Append(c);
                        state = 1;
                    }
                    else if (!char.IsWhiteSpace(c))
                    {
                        throw new Exception("Formato di LIST non riconosciuto");
                    }
                }
                else if (state == 1)
                {
                    if ((c == 'r') ||
                        (c == '-') ||
                        (c == 'w') ||
                        (c == 'x'))
                    {
                        token.Append(c);
                    }
                    else if (char.IsWhiteSpace(c))
                    {
                        // permissions keeps the type character plus the rwx run, e.g.
                        // "drwxr-xr-x"; only its first character is read later.
                        permissions = token.ToString();
                        state = 2;
                    }
                    else
                    {
                        throw new Exception("Formato di LIST non riconosciuto");
                    }
                }
                else if (state == 2)
                {
                    if (char.IsDigit(c))
                    {
                        state = 3;
                        token.Length = 0;
                        token.Append(c);
                    }
                    else if (!char.IsWhiteSpace(c))
                    {
                        throw new Exception("Formato di LIST non riconosciuto");
                    }
                }
                else if (state == 3)
                {
                    if (char.IsDigit(c))
                    {
                        token.Append(c);
                    }
                    else if (char.IsWhiteSpace(c))
                    {
                        // The link count is read but not stored; the owner's first character
                        // overwrites the token.
                        state = 4;
                    }
                    else
                    {
                        throw new Exception("Formato di LIST non riconosciuto");
                    }
                }
                else if (state == 4)
                {
                    if (char.IsLetterOrDigit(c))
                    {
                        state = 5;
                        token.Length = 0;
                        token.Append(c);
                    }
                    else if (!char.IsWhiteSpace(c))
                    {
                        throw new Exception("Formato di LIST non riconosciuto");
                    }
                }
                else if (state == 5)
                {
                    // Owner and group accept only letters and digits, so one containing '_' or '-'
                    // throws.
                    if (char.IsLetterOrDigit(c))
                    {
                        token.Append(c);
                    }
                    else if (char.IsWhiteSpace(c))
                    {
                        // The owner is dropped like the link count; states 6–7 read the group the
                        // same way.
                        state = 6;
                    }
                    else
                    {
                        throw new Exception("Formato di LIST non riconosciuto");
                    }
                }
                else if (state == 6)
                {
                    if (char.IsLetterOrDigit(c))
                    {
                        state = 7;
                        token.Length = 0;
                        token.Append(c);
                    }
                    else if (!char.IsWhiteSpace(c))
                    {
                        throw new Exception("Formato di LIST non riconosciuto");
                    }
                }
                else if (state == 7)
                {
                    if (char.IsLetterOrDigit(c))
                    {
                        token.Append(c);
                    }
                    else if (char.IsWhiteSpace(c))
                    {
                        state = 8;
                    }
                    else
                    {
                        throw new Exception("Formato di LIST non riconosciuto");
                    }
                }
                else if (state == 8)
                {
                    if (char.IsDigit(c))
                    {
                        state = 9;
                        token.Length = 0;
                        token.Append(c);
                    }
                    else if (!char.IsWhiteSpace(c))
                    {
                        throw new Exception("Formato di LIST non riconosciuto");
                    }
                }
                else if (state == 9)
                {
                    if (char.IsDigit(c))
                    {
                        token.Append(c);
                    }
                    else if (char.IsWhiteSpace(c))
                    {
                        // filesize holds digits only, so Convert.ToInt64 later never meets a sign
                        // or separator.
                        filesize = token.ToString();
                        state = 10;
                    }
                    else
                    {
                        throw new Exception("Formato di LIST non riconosciuto");
                    }
                }
                else if (state == 10)
                {
                    if (char.IsLetter(c))
                    {
                        state = 11;
                        token.Length = 0;
                        token.Append(c);
                    }
                    else if (!char.IsWhiteSpace(c))
                    {
                        throw new Exception("Formato di LIST non riconosciuto");
                    }
                }
                else if (state == 11)
                {
                    if (char.IsLetter(c))
                    {
                        token.Append(c);
                    }
                    else if (char.IsWhiteSpace(c))
                    {
                        // The month stays text until Conv.ShortEnMonthToInt32 maps it, so an
                        // unknown abbreviation becomes month 1 rather than an error.
                        month = token.ToString();
                        state = 12;
                    }
                    else
                    {
                        throw new Exception("Formato di LIST non riconosciuto");
                    }
                }
                else if (state == 12)
                {
                    if (char.IsDigit(c))
                    {
                        state = 13;
                        token.Length = 0;
                        token.Append(c);
                    }
                    else if (!char.IsWhiteSpace(c))
                    {
                        throw new Exception("Formato di LIST non riconosciuto");
                    }
                }
                else if (state == 13)
                {
                    if (char.IsDigit(c))
                    {
                        token.Append(c);
                    }
                    else if (char.IsWhiteSpace(c))
                    {
                        day = token.ToString();
                        state = 14;
                    }
                    else
                    {
                        throw new Exception("Formato di LIST non riconosciuto");
                    }
                }
                else if (state == 14)
                {
                    if (char.IsDigit(c))
                    {
                        state = 15;
                        token.Length = 0;
                        token.Append(c);
                    }
                    else if (!char.IsWhiteSpace(c))
                    {
                        throw new Exception("Formato di LIST non riconosciuto");
                    }
                }
                else if (state == 15)
                {
                    // This field has two forms: a ':' means it was an hour, as in "14:30", while
                    // whitespace means it was a year, which sets the time to midnight and skips
                    // states 16–17.
                    if (char.IsDigit(c))
                    {
                        token.Append(c);
                    }
                    else if (c == ':')
                    {
                        hour = token.ToString();
                        state = 16;
                    }
                    else if (char.IsWhiteSpace(c))
                    {
                        year = token.ToString();
                        hour = "00";
                        minute = "00";
                        state = 18;
                    }
                    else
                    {
                        throw new Exception("Formato di LIST non riconosciuto");
                    }
                }
                else if (state == 16)
                {
                    // A digit must follow ':' at once, so "14: 30" throws.
                    if (char.IsDigit(c))
                    {
                        state = 17;
                        token.Length = 0;
                        token.Append(c);
                    }
                    else
                    {
                        throw new Exception("Formato di LIST non riconosciuto");
                    }
                }
                else if (state == 17)
                {
                    if (char.IsDigit(c))
                    {
                        token.Append(c);
                    }
                    else if (char.IsWhiteSpace(c))
                    {
                        minute = token.ToString();
                        // Times shown without a year get the current year from DateTime.Today.
                        year = DateTime.Today.Year.ToString();
                        state = 18;
                    }
                    else
                    {
                        throw new Exception("Formato di LIST non riconosciuto");
                    }
                }
                else if (state == 18)
                {
                    // The name must start with a letter or digit, so a name beginning with '.'
                    // throws.
                    if (char.IsLetterOrDigit(c))
                    {
                        state = 19;
                        token.Length = 0;
                        token.Append(c);
                    }
                    else if (!char.IsWhiteSpace(c))
                    {
                        throw new Exception("Formato di LIST non riconosciuto");
                    }
                }
                else if (state == 19)
                {
                    // Letters, digits, dots, spaces, '-' and '_' are allowed in names. Other
                    // whitespace ends the name.
                    if (char.IsLetterOrDigit(c) || (c == '.') || (c == '_') || (c == '-') || (c == ' '))
                    {
                        token.Append(c);
                    }
                    else if (char.IsWhiteSpace(c))
                    {
                        // Whitespace other than a space ends the entry. With "\r\n" the '\r'
                        // finishes it, and state 0 then skips the '\n'.
                        state = 0;
                        filename = token.ToString();

                        // Entries whose type is 'd' are skipped; Directory is never set here, so
                        // it is false on every File returned.
                        if (permissions[0] != 'd')
                        {
                            // Day, hour and minute are digit-only tokens, but new DateTime still
                            // throws ArgumentOutOfRangeException for values like day 31 in month 2
                            // or hour 25.
                            files.Add(new File
                            {
                                Name = filename,
                                Size = Convert.ToInt64(filesize),
                                Date = new DateTime(Convert.ToInt32(year),
                                        Conv.ShortEnMonthToInt32(month),
                                        Convert.ToInt32(day),
                                        Convert.ToInt32(hour),
                                        Convert.ToInt32(minute),
                                        0)
                            });
                        }
                    }
                    else
                    {
                        throw new Exception("Formato di LIST non riconosciuto");
                    }
                }
            }

            // Text that ends inside a name with no closing newline leaves state 19, so the last
            // entry is added here. Text ending in any other state gives no entry for that partial
            // line and no error.
            if (state == 19)
            {
                if (permissions[0] != 'd')
                {
                    files.Add(new File
                    {
                        Name = filename,
                        Size = Convert.ToInt64(filesize),
                        Date = new DateTime(Convert.ToInt32(year),
                                Conv.ShortEnMonthToInt32(month),
                                Convert.ToInt32(day),
                                Convert.ToInt32(hour),
                                Convert.ToInt32(minute),
                                0)
                    });
                }
            }

            return files;
        }

        /* 
         * NOME: MatchToFile
         * SCOPO: trasforma un match con una espressione regolare in file valido
         */
        private File MatchToFile(System.Text.RegularExpressions.Match match)
        {
            // Reads ParseLs2's regex groups: 2 type, 7 size, 9 month, 10 day, 12 year, 14 hour, 15
            // minute, 16 name. Group 12 and groups 14–15 are alternatives, so in each match one
            // side is empty.
            int year, hour, minx;
            string remote_time;

            // Group 12 is empty when the listing showed a time, so the current year from
            // DateTime.Now is used.
            remote_time = match.Groups[12].ToString();
            if (remote_time.Length > 0)
            {
                year = Convert.ToInt32(remote_time);
            }
            else
            {
                year = DateTime.Now.Year;
            }

            // Groups 14 and 15 are empty when a year was shown, giving midnight.
            remote_time = match.Groups[14].ToString();
            if (remote_time.Length > 0)
            {
                hour = Convert.ToInt32(remote_time);
            }
            else
            {
                hour = 0;
            }

            remote_time = match.Groups[15].ToString();
            if (remote_time.Length > 0)
            {
                minx = Convert.ToInt32(remote_time);
            }
            else
            {
                minx = 0;
            }

            // Directory is true only for type 'd', so an 'l' line gives false. Size uses
            // Convert.ToInt64, so values beyond int range parse. new DateTime throws for
            // impossible dates such as day 31 of month 2.
            return new File
            {
                Name = match.Groups[16].ToString(),
                Size = Convert.ToInt64(match.Groups[7].ToString()),
                Date = new DateTime(year,
                        Conv.ShortEnMonthToInt32(match.Groups[9].ToString()),
                        Convert.ToInt32(match.Groups[10].ToString()),
                        hour,
                        minx,
                        0),
                Directory = (match.Groups[2].ToString() == "d")
            };
        }

        public List<File> ParseLs2(string listString)
        {
            List<File> files = new List<File>();
            StringBuilder log = new StringBuilder(listString.Length * 2);

            // Group numbers follow the opening parentheses: 1 permissions, 2 type, 4 optional link
            // count, 5 and 6 owner and group, 7 size, 9 month, 10 day, 12 four-digit year, 14 and
            // 15 hour and minute, 16 name, 18 link target after " -> ". Only d, l and - start a
            // match, so b, c or p lines are skipped without error. The name excludes \ * ? " < > |
            // and line breaks, and it stops before " -> ".
            string pattern =
                @"(([dl\-])[r\-][w\-][xSs\-][r\-][w\-][xSs\-][r\-][w\-][xTt\-])\s+((\d+)\s+)?(\S+)\s*(\S+)\s+(\d+)\s+((\w{3})\s+(\d{1,2}))\s+((\d{4})|((\d{1,2}):(\d{1,2})))\s+((?:(?! -> )[^\\*?""<>|\n\r])+)( -> ([^\\*?""<>|\n\r]+))?(\n|\r\n)?";

            Regex reg = new Regex(pattern, RegexOptions.Multiline);
            
            // Each match covers one line; lines that don't fit the pattern are passed over rather
            // than rejected, unlike in ParseLs.
            for (Match m = reg.Match(listString); m.Success; m = m.NextMatch())
            {
                // log gets one "index = value" line per group of the match.
                int i = 0;
                foreach (Group g in m.Groups)
                {
                    log.Append(i.ToString());
                    log.Append(" = ");
                    log.Append(g.Value);
                    log.Append("\r\n");
                    i++;
                }
                // MatchToFile returns a new File on every path, so this test always holds, and the
                // File added comes from the second call.
                if (MatchToFile(m) != null)
                {
                    files.Add(MatchToFile(m));
                }
            }
            return files;
        }
    }
}
