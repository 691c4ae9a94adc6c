// Stand-in for the framework's base helpers (Functions, PageCallArgs, the title bar's button).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Windows.Forms;
using Stubs.Server;

namespace Selneza.Asp.Windows.Base
{
    public static class Functions
    {
        private static readonly HashSet<string> _purchased = new HashSet<string>();

        public static string GetLocalComputerIP()
        {
            try
            {
                foreach (IPAddress address in Dns.GetHostAddresses(Dns.GetHostName()))
                {
                    if (address.AddressFamily == AddressFamily.InterNetwork && !IPAddress.IsLoopback(address))
                    {
                        return address.ToString();
                    }
                }
                foreach (NetworkInterface network in NetworkInterface.GetAllNetworkInterfaces())
                {
                    if (network.OperationalStatus != OperationalStatus.Up || network.NetworkInterfaceType == NetworkInterfaceType.Loopback)
                    {
                        continue;
                    }
                    foreach (UnicastIPAddressInformation unicast in network.GetIPProperties().UnicastAddresses)
                    {
                        if (unicast.Address.AddressFamily == AddressFamily.InterNetwork && !IPAddress.IsLoopback(unicast.Address))
                        {
                            return unicast.Address.ToString();
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
            return "127.0.0.1";
        }

        public static bool IsServicePackAvailable(string sp)
        {
            return Database.Cfg("SP_AVAILABLE", sp, "") == "1";
        }

        public static bool IsServicePackPurchased(string sp)
        {
            return _purchased.Contains(sp);
        }

        public static void SetServicePackPurchased(string sp, bool purchased)
        {
            if (purchased)
            {
                _purchased.Add(sp);
            }
            else
            {
                _purchased.Remove(sp);
            }
        }
    }

    public class PageCallArgs
    {
        public PageCallArgs(string pageId, string pageName)
        {
            PageId = pageId;
            PageName = pageName;
        }

        public string PageId { get; private set; }
        public string PageName { get; private set; }
        public string CallerCode { get; set; }
        public bool NewCreate { get; set; }
        public object Parameter { get; set; }
    }

    public static class TitleBar
    {
        public class ButtonVS : Button
        {
            public ButtonVS()
            {
                FlatStyle = FlatStyle.Flat;
                AutoSize = true;
                TabStop = false;
                Margin = new Padding(2);
                BackColor = SystemColors.Control;
            }

            public bool EnabledPullDownAutoChecked { get; set; }
            public bool EnabledPullDownChecked { get; set; }
            public bool EnabledPullDownMultiChecked { get; set; }
        }
    }
}
