using System.Collections.Generic;
using System.Data.SQLite;

namespace NicheXploit
{
    /// <summary>
    /// The proxies saved in nichexploit.db, and the reading of the lines that the Proxies window
    /// shows: Address:Port (userid:password), Address:Port(password), Address:Port, Address.
    /// </summary>
    public static class Manager
    {
        public class ProxyInfo
        {
            public string Address;
            public string Port;
            public string UserID;
            public string Password;
        }

        public static List<ProxyInfo> GetProxies()
        {
            List<ProxyInfo> proxies = new List<ProxyInfo>();
            using (SQLiteConnection connection = DBManager.GetConnection())
            using (SQLiteCommand command = connection.CreateCommand())
            {
                command.CommandText = "SELECT Address, Port, UserID, Password FROM proxies ORDER BY rowid";
                using (SQLiteDataReader rdr = command.ExecuteReader())
                {
                    while (rdr.Read())
                    {
                        ProxyInfo proxy = new ProxyInfo();
                        proxy.Address = rdr["Address"].ToString();
                        proxy.Port = rdr["Port"].ToString();
                        proxy.UserID = rdr["UserID"].ToString();
                        proxy.Password = rdr["Password"].ToString();
                        proxies.Add(proxy);
                    }
                }
            }
            return proxies;
        }

        public static void DeleteProxies()
        {
            DBManager.ExecuteNonQuery("DELETE FROM proxies", new Dictionary<string, object>());
        }

        public static void AddProxies(List<string> lines)
        {
            foreach (string line in lines)
            {
                ProxyInfo proxy = GetProxyInfo(line);
                DBManager.ExecuteNonQuery("INSERT INTO proxies(Address, Port, UserID, Password) VALUES(@address, @port, @userid, @password)",
                    new Dictionary<string, object>() { { "address", proxy.Address }, { "port", proxy.Port }, { "userid", proxy.UserID }, { "password", proxy.Password } });
            }
        }

        /// <summary>
        /// Whatever stands in brackets is the login: "userid:password", or the password alone.
        /// </summary>
        public static ProxyInfo GetProxyInfo(string line)
        {
            ProxyInfo proxy = new ProxyInfo() { Port = "", UserID = "", Password = "" };
            string address = line.Trim();
            int bracket = address.IndexOf('(');
            if (bracket >= 0)
            {
                string login = address.Substring(bracket + 1).TrimEnd(')', ' ');
                address = address.Substring(0, bracket).Trim();
                int colon = login.IndexOf(':');
                if (colon >= 0)
                {
                    proxy.UserID = login.Substring(0, colon);
                    proxy.Password = login.Substring(colon + 1);
                }
                else
                {
                    proxy.Password = login;
                }
            }
            int portColon = address.IndexOf(':');
            if (portColon >= 0)
            {
                proxy.Port = address.Substring(portColon + 1);
                address = address.Substring(0, portColon);
            }
            proxy.Address = address;
            return proxy;
        }
    }
}
