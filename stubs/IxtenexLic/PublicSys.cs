// Stand-in for the licence check's client library, whose licence server can't be had here. It
// always refuses: no product id, name, prefix or company makes it answer true.
namespace IxtenexLic
{
    public class PublicSys
    {
        public bool Authenticate(string productId, string productName, string dbPrefix, string company)
        {
            return false;
        }
    }
}
