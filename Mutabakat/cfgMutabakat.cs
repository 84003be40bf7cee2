/*
 * Loads session settings into the shared _eSessions state. Three methods read attributes from
 * cfgMutabakat.xml in the working directory, and one reads the parameter row from the company
 * database. CfgOkuTumu fixes the order that matters. The server section supplies ConnectionString,
 * then the program section supplies Sirket and combines both into ActiveSirketConnectionString,
 * and the parameter query needs both. Each method catches its own exceptions and shows them in a
 * message box, so one failure does not stop the next step.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Xml;

namespace Mutabakat
{
    internal class cfgMutabakat
    {
        public void CfgOkuTumu()
        {
            CfgOkuServer();
            CfgOkuServis();
            CfgOkuProgram();
            CfgOkuParametreler();
        }

        public void CfgOkuServer()
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.Load("cfgMutabakat.xml");
                XmlNodeList nodes = doc.SelectNodes("/Mutabakat/server");
                // If several server elements exist, the last one's values win. A missing attribute
                // throws, and the values assigned before it stay in place.
                foreach (XmlNode node in nodes)
                {
                    _eSessions.ConnectionString = node.Attributes["ConnectionString"].Value;
                    // Sirket is set only by CfgOkuProgram, which runs later in CfgOkuTumu, so this
                    // branch takes effect only on a reload that already has a company.
                    if (MutabakatDAL.Helpers.Extensions.IsNotNullOrWhiteSpace(_eSessions.Sirket))
                        _eSessions.ActiveSirketConnectionString = _eSessions.ConnectionString.Replace("Initial Catalog=NETSIS", "Initial Catalog=" + _eSessions.Sirket);
                    _eSessions.ServerName = node.Attributes["ServerName"].Value;
                    _eSessions.UserName = node.Attributes["UserName"].Value;
                    _eSessions.Pass = node.Attributes["Pass"].Value;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        public void CfgOkuServis()
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.Load("cfgMutabakat.xml");
                XmlNodeList nodes = doc.SelectNodes("/Mutabakat/servis");
                foreach (XmlNode node in nodes)
                {
                    _eSessions.txtWebServiceUrl = node.Attributes["txtWebServiceUrl"].Value;
                    _eSessions.txtWebServiceUserName = node.Attributes["txtWebServiceUserName"].Value;
                    _eSessions.txtWebServicePassword = node.Attributes["txtWebServicePassword"].Value;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        public void CfgOkuProgram()
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.Load("cfgMutabakat.xml");
                XmlNodeList nodes = doc.SelectNodes("/Mutabakat/program");
                foreach (XmlNode node in nodes)
                {
                    _eSessions.Sirket = node.Attributes["Sirket"].Value;
                    if (MutabakatDAL.Helpers.Extensions.IsNotNullOrWhiteSpace(_eSessions.Sirket))
                        _eSessions.ActiveSirketConnectionString = _eSessions.ConnectionString.Replace("Initial Catalog=NETSIS", "Initial Catalog=" + _eSessions.Sirket);
                    _eSessions.Sube = node.Attributes["Sube"].Value;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        public void CfgOkuParametreler()
        {
            SqlDataReader reader = null;
            SqlConnection cnn = null;
            SqlCommand cmd = null;
            try
            {
                // Built from ConnectionString and Sirket directly. With an empty Sirket, the
                // catalog name becomes empty.
                string connectionString = _eSessions.ConnectionString.Replace("Initial Catalog=NETSIS", "Initial Catalog=" + _eSessions.Sirket);
                cnn = new SqlConnection(connectionString);
                cnn.Open();
                string sql = "SELECT * FROM [dbo].[_Lannezo_Mutabakat_tblParametreler] WHERE Id = 1";
                cmd = new SqlCommand(sql);
                cmd.Connection = cnn;
                reader = cmd.ExecuteReader();
                // If the Id 1 row is missing, the session fields keep their previous values. A
                // DBNull column becomes an empty string through ToString.
                while (reader.Read())
                {
                    _eSessions.txtFirmaUnvani = reader["txtFirmaUnvani"].ToString();
                    _eSessions.txtFirmaLogosu = reader["txtFirmaLogosu"].ToString();
                    _eSessions.txtFirmaImzasi = reader["txtFirmaImzasi"].ToString();
                    _eSessions.txtCevaplamaUygulamasi = reader["txtCevaplamaUygulamasi"].ToString();
                    _eSessions.txtFirmaMailHesapAdi = reader["txtFirmaMailHesapAdi"].ToString();
                    _eSessions.txtFirmaMailHesapSifresi = reader["txtFirmaMailHesapSifresi"].ToString();
                    _eSessions.txtFirmaSMTP = reader["txtFirmaSMTP"].ToString();
                    _eSessions.txtFirmaSMTPPort = reader["txtFirmaSMTPPort"].ToString();
                }
                // These are disposed by hand on both paths because they are declared outside the
                // try so the catch can reach them.
                reader.Dispose();
                cmd.Dispose();
                cnn.Dispose();
            }
            catch (Exception ex)
            {
                reader?.Dispose();
                cmd?.Dispose();
                cnn?.Dispose();
                MessageBox.Show(ex.GetBaseException().ToString());
            }
        }
    }
}
