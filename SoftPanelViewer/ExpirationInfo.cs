/*
 * Plain record of a previous login time and an expiration time; its parameterless constructor and
 * public setters let XmlSerializer rebuild it, as the licence tests do.
 */
namespace SoftPanelViewer
{
    using System;

    public class ExpirationInfo
    {
        // FEATURES
        public DateTime PreviousLogin { get; set; }
        public DateTime Expiration { get; set; }


        // COSTRUTTORE E DISTRUTTORE
        public ExpirationInfo()
        {
        }
        public ExpirationInfo(DateTime previousLogin, DateTime expiration)
        {
            PreviousLogin = previousLogin;
            Expiration = expiration;
        }
    }
}
