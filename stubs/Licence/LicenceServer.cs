// Stand-in for the licence server that registration asks. It always refuses: no key is
// accepted here, so the program stays unregistered.
namespace Licence
{
    /// <summary>
    /// The server's answer: the limits it grants when it accepts a key.
    /// </summary>
    public class LicenceReply
    {
        public bool Accepted;
        public int NodeLimit;
        public int LinkLimit;
        public int ComparisonActive;
        public string ExpiryDate = "No licence";
    }

    public static class LicenceServer
    {
        public static LicenceReply Check(string key)
        {
            return new LicenceReply { Accepted = false };
        }
    }
}
