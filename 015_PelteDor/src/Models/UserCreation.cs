/*
 * Holds the account data sent to the login service and turns it into either a form-encoded or a
 * JSON request body. The service string selects between the photo service and the plate-finder
 * service. Level records the plate-finder access level, which neither body includes.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Text;
using Newtonsoft.Json;
using PelteDor.Constants;
using static PelteDor.Constants.TalvazoConstants;


namespace PelteDor.Models
{
    public class UserCreation
    {
        public string company { get; set; }
        public string service { get; set; }

        /// <summary>
        /// Exact, case-sensitive matches; any other service value makes both flags false.
        /// </summary>
        public bool IsAppFotoService     => service == "mito";
        public bool IsPlateFinderService => service == "targa";

        public string username { get; set; }
        public string password { get; set; }
        public string mail     { get; set; }

        public PlateFinderServiceInfoLevels Level { get; set; }
        /// <summary>
        /// Fills every string with empty text rather than null and starts Level at Disabled.
        /// </summary>
        public UserCreation()
        {
            this.company = "COMPANY_ID_PLACEHOLDER";
            this.service = string.Empty;
            this.username = string.Empty;
            this.password = string.Empty;
            this.Level = PlateFinderServiceInfoLevels.Disabled;
            this.mail = string.Empty;

        }

        // ctor for PlateFinder
        public UserCreation(string sService, string sUserName, string sPassword, PlateFinderServiceInfoLevels Level = PlateFinderServiceInfoLevels.Disabled, string sMail = "")
        {
            this.company = "COMPANY_ID_PLACEHOLDER";
            this.service = sService;
            this.username = sUserName;
            this.password = sPassword;
            this.Level = Level;
            this.mail = sMail;
        }

        public FormUrlEncodedContent ToFormUrlEncodedContent()
        { 
            // Sends all five account fields, including service and mail.
            List<KeyValuePair<string, string>> keyValuePairs = new List<KeyValuePair<string, string>>
            {
                new KeyValuePair<string, string> ("company", this.company),
                new KeyValuePair<string, string> ("username", this.username),
                new KeyValuePair<string, string> ("password", this.password),
                new KeyValuePair<string, string> ("service",  this.service),
                new KeyValuePair<string, string> ("mail", this.mail)
            };

            return new FormUrlEncodedContent(keyValuePairs);
        }


        public StringContent ToJsonRaw()
        {
            // Sends only company, username and password; service, mail and Level are left out of
            // the JSON body.
            Dictionary<string, string> submitData = new Dictionary<string, string>
            {
                { "company", this.company },
                { "username", this.username },
                { "password", this.password }
            };

            // Indented formatting only adds whitespace; the content is labelled application/json
            // and encoded as UTF-8.
            var jsonContent = JsonConvert.SerializeObject(submitData, Formatting.Indented);
            return new StringContent(jsonContent, Encoding.UTF8, "application/json");

        }

    }
}
