/*
 * Builds a photo record from a list of ini name/value settings, looking up each field by its key,
 * and exposes flags that test the parsed tag against fixed enum member names. The settings
 * constructor fills Timestamp, Date, Tag, TagType, TagName, RemoteID and UniqueID in that order
 * inside one try block. A failure at one step therefore leaves every later field unassigned. Any
 * exception is logged and swallowed, so the caller always gets an object back, possibly only
 * partly filled.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Reflection;
using DRAROTEC.Common.Sys;
using DRAROTEC.Helpers;
using PelteDor.Constants;


namespace PelteDor.Models
{
    public class FotoInfo
    {
        public string FullPathFileName { get; set; }

        public DateTime Timestamp { get; set; }

        public DateTime Date { get; set; }

        /// <summary>
        /// Raw tag text; the settings constructor splits it on TagSeparator into TagType (first
        /// part) and TagName (second part).
        /// </summary>
        public string Tag { get; set; }
        public string TagType { get; set; }
        //ACCIDENT_IMGS, CUSTOMER_DOCS e VEHICLE_IMGS
        
        public enum MTouchFotoTagTypes
        {
            /// <summary>
            /// The Description texts are not used by the IsTagType flags, which compare TagType
            /// with the member names that ToString returns.
            /// </summary>
            [Description("Danno")]
            ACCIDENT_IMGS,
            [Description("Documenti Cliente")]
            CUSTOMER_DOCS,
            [Description("Foto veicolo")]
            VEHICLE_IMGS
        };
        public bool IsTagTypeImmaginiDanno
        {
            get
            {
                // Exact, case-sensitive comparison; a null or differently cased TagType yields
                // false.
                return TagType == MTouchFotoTagTypes.ACCIDENT_IMGS.ToString();
            }
        }

        public bool IsTagTypeDocumentiCliente
        {
            get
            {
                return TagType == MTouchFotoTagTypes.CUSTOMER_DOCS.ToString();
            }
        }
        public bool IsTagTypeImmaginiVeicolo
        {
            get
            {
                return TagType == MTouchFotoTagTypes.VEHICLE_IMGS.ToString();
            }
        }

        /// <summary>
        /// Stays null when the tag has no separator, and then every IsTagName flag is false.
        /// </summary>
        public string TagName { get; set; }
        //BACK, KM e LICENSE;
        
        public enum MTouchFotoTagNames
        {
            [Description("Posteriore")]
            BACK,
            [Description("Chilometraggio")]
            KM,
            [Description("Patente")]
            LICENSE
        };
        
        public bool IsTagNamePosteriore
        {
            get
            {
                return TagName == MTouchFotoTagNames.BACK.ToString();
            }
        }

        public bool IsTagNameChilometri
        {
            get
            {
                return TagName == MTouchFotoTagNames.KM.ToString();
            }
        }

        public bool IsTagNamePatente
        {
            get
            {
                return TagName == MTouchFotoTagNames.LICENSE.ToString();
            }
        }

        public string RemoteID { get; set; }

        public string UniqueID { get; set; }

        /// <summary>
        /// Leaves every string property null and both dates at DateTime.MinValue.
        /// </summary>
        public FotoInfo()
        {

        }

        public FotoInfo(IEnumerable<IniSetting> settings)
        {
            Action<Exception> catchExceptionHandler = (Exception exc )=>
            {
                ExceptionsLogManager.WriteLog(exc, Assembly.GetExecutingAssembly().FullName);
            };

            try
            {
                if (settings == null)
                {
                    // A null list returns with the same defaults as the parameterless constructor.
                    return;
                }

                // FirstOrDefault takes the first setting with a matching name, so later duplicates
                // are ignored.
                IniSetting setting = settings.FirstOrDefault(x => x.Name == TalvazoConstants.MitoIniKeyTimestamp);
                if (setting != null)
                {
                    DateTime result = new DateTime();

                    // An unparsable timestamp is skipped without error and Timestamp stays
                    // DateTime.MinValue; RoundtripKind makes a value with a trailing Z come back
                    // with Utc Kind.
                    if (DateTime.TryParse(
                        setting.Value,
                        CultureInfo.InvariantCulture,
                        DateTimeStyles.RoundtripKind,
                        out result))
                    {
                        Timestamp = result;
                    }
                }

                setting = settings.FirstOrDefault(x => x.Name == TalvazoConstants.MitoIniKeyDate);
                if (setting != null)
                {
                    // Unlike Timestamp, a value not written as two-digit day, two-digit month and
                    // four-digit year throws FormatException. That ends the constructor before
                    // Tag, RemoteID and UniqueID are set, so they stay null.
                    Date = DateTime.ParseExact(setting.Value, "dd/MM/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None);
                }

                setting = settings.FirstOrDefault(x => x.Name == TalvazoConstants.MitoIniKeyPhotoTag);
                Tag = (setting == null) ? "" : setting.Value;
                // Split always returns at least one element, so an empty Tag sets TagType to an
                // empty string; a tag of type, separator and name fills both fields, and any parts
                // after the second are ignored.
                string[] valuesPair = Tag.Split(TalvazoConstants.TagSeparator);
                if (valuesPair.Length > 0)
                {
                    TagType = valuesPair[0];

                    if (valuesPair.Length > 1)
                    {
                        TagName = valuesPair[1];
                    }
                }

                setting = settings.FirstOrDefault(x => x.Name == TalvazoConstants.MitoIniKeyRemoteID);
                // Missing keys give empty strings rather than null for RemoteID and UniqueID.
                RemoteID = (setting == null) ? "" : setting.Value;

                setting = settings.FirstOrDefault(x => x.Name == TalvazoConstants.MitoIniKeyUniqueID);
                UniqueID = (setting == null) ? "" : setting.Value;


            }
            catch (IndexOutOfRangeException ioofEx)
            {
                // Every catch branch does the same thing: it logs with the executing assembly's
                // full name and keeps the fields assigned so far.
                catchExceptionHandler(ioofEx);
            }
            catch (ArgumentNullException argnEx)
            {
                catchExceptionHandler(argnEx);
            }
            catch (FormatException frmtEx)
            {
                catchExceptionHandler(frmtEx);
            }
            catch (ArgumentException argEx)
            {
                catchExceptionHandler(argEx);
            }
            catch (Exception ex)
            {
                catchExceptionHandler(ex);
            }
        }
    }
}
