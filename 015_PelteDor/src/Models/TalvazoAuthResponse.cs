/*
 * Carries a success flag and an access token string as plain properties.
 */
namespace PelteDor.Models
{
    public class TalvazoAuthResponse
    {
        public bool success { get; set; }

        public string access_token { get; set; }
    }
}
