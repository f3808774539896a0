/*
 * Defines two int-backed enums; in apiType each lowercase name aliases an uppercase value, so
 * token equals REQUEST (0).
 */
namespace DorlaTo.Model.CommidityModel
{
    public enum apiType : int
    {
        REQUEST = 0,
        AUTHORIZE = 1,
        ACCESS = 2,
        ECHO = 3,
        token = REQUEST,
        authorize = AUTHORIZE,
        accessToken = ACCESS,
        access = ECHO
    }

    public enum httpMethod : int
    {
        POST = 0,
        GET = 1
    }
}
