// Stand-in for the vendor web service proxy GMISServer_ClassLib.valtavex.register.Service
// (licence/registration server and business-data upload, a SOAP web reference).
// The licence server can't be had: every call refuses with a WebException, so no registration
// code is ever granted and no data leaves the machine.
using System;
using System.Data;
using System.Net;

namespace GMISServer_ClassLib.valtavex.register
{
    public class Service
    {
        public string Url { get; set; }

        static WebException Refused()
        {
            return new WebException("licence server stand-in: refused", WebExceptionStatus.ConnectFailure);
        }

        public void UpLoadData(DataSet ds)
        {
            throw Refused();
        }

        public bool GetUpLoadDataCondition(string mac, string kind, ref string raw, ref string param)
        {
            throw Refused();
        }

        public void UpdateRegisterInfo(DataSet ds)
        {
            throw Refused();
        }

        public DataSet GetRegisterInfo(string mac)
        {
            throw Refused();
        }
    }
}
