/*
 * Wraps one settable string property, str, with no other members.
 */
namespace UnEncrypt
{
    public class License_mahoa
    {
        public string str { get; set; }

    }
}
