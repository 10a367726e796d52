/*
 * Plain record of one screen to show: display name, IP address and port. Nothing is validated
 * here; the editing dialog's spinner keeps the port in range.
 */
namespace SoftPanelViewer
{
    public class VijeoControlConfiguration
    {
        // FEATURES
        public string Name { get; set; }
        public string Ip { get; set; }
        public int Port { get; set; }


        // COSTRUTTORE E DISTRUTTORE
        public VijeoControlConfiguration()
        {
        }
        public VijeoControlConfiguration(string name, string ip, int port)
        {
            Name = name;
            Ip = ip;
            Port = port;
        }
    }
}
