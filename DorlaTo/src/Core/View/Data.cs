
/*
 * Plain settable holder for an account, password and two boolean flags; it has no logic of its
 * own.
 */
namespace DorlaTo.Core.View
{
    public class Data
    {
        public string Account { get; set; }

        public string Password { get; set; }

        public bool Auto { get; set; }

        public bool RemberPassword { get; set; }
    }
}
