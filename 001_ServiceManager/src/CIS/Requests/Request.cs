/*
 * Sends data to a URL with a timeout, returning success and the reply.
 */
namespace Service_Manager.CIS.Requests
{
    public interface Request
    {
        bool send(string data, string url, int timeout, out string response);
    }
}
