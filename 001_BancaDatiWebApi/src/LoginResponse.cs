/*
 * login keeps token and later calls send it as a Bearer header.
 */
namespace BancaDatiWebApi
{
    public class LoginResponse : ApiResponse
    {
        public string token;
    }
}
