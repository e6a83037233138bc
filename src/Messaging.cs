/*
 * Wraps calls to a disposable MessageService for fetching news, sending email, reporting a test
 * and proposing a scene, and builds the scene XML that SendSceneProposal carries. Each call
 * creates and disposes its own MessageService and runs the service method synchronously. The
 * result is wrapped in an already-completed task, so the caller is held until the service returns.
 * Failures become a null or false result; apart from GetNewsAsync, the exception message is first
 * shown in an error message box.
 */
using System;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml;
using BenchStudioGpu2015.cz.quaneno.message;

namespace BenchStudioGpu2015
{
    public class Messaging
    {
        public Messaging()
        {
        }

        public async Task<cz.quaneno.database.BenchStudioDataSet.NewsDataTable> GetNewsAsync(DateTime dateFrom)
        {
            using (MessageService messageService = new MessageService())
            {
                try
                {
                    // Any exception from the service is swallowed here, and the caller gets null
                    // with no message shown.
                    return await Task.FromResult(messageService.GetNews(dateFrom));
                }

                catch
                {
                    return null;
                }
            }
        }

        public async Task<bool> SendEmail(string[] mailAddresses, string subject, string body)
        {
            using (MessageService messageService = new MessageService())
            {
                try
                {
                    return await Task.FromResult(messageService.SendEmail(mailAddresses, subject, body));
                }

                catch (Exception exception)
                {
                    // The box is shown before false is returned, so the caller waits until it is
                    // closed.
                    MessageBox.Show(exception.Message, "Bench Studio GPU 2015", MessageBoxButtons.OK, MessageBoxIcon.Error);

                    return false;
                }
            }
        }

        public async Task<bool> SetFakeReportSimple(int idTest, string reportingReason)
        {
            using (MessageService messageService = new MessageService())
            {
                try
                {
                    // The current user's id and name are read from Global at the moment of the
                    // call.
                    return await Task.FromResult(
                        messageService.SetFakeReportSimple(idTest, Global.IdUser, Global.UserName, reportingReason));
                }

                catch (Exception exception)
                {
                    MessageBox.Show(exception.Message, "Bench Studio GPU 2015", MessageBoxButtons.OK, MessageBoxIcon.Error);

                    return false;
                }
            }
        }

        /// <summary>
        /// Writes one child element under Scenes for each column of the row's table, named after
        /// the column and holding its value as text. A column name that is not a valid XML name
        /// makes CreateElement throw XmlException.
        /// </summary>
        public XmlDocument CreateSceneXmlDocument(DataRowView dataRowView)
        {
            XmlDocument xmlDocument = new XmlDocument();
            XmlDeclaration xmldecl = xmlDocument.CreateXmlDeclaration("1.0", "UTF-8", "yes");
            xmlDocument.AppendChild(xmldecl);

            XmlNode contentRoot = xmlDocument.CreateElement("Scenes");
            xmlDocument.AppendChild(contentRoot);

            DataRow dataRow = dataRowView.Row;

            foreach (DataColumn column in dataRow.Table.Columns)
            {
                string name = column.ColumnName;
                // The value is read through the view rather than the row, so during a pending edit
                // the proposed value is exported.
                object value = dataRowView[column.ColumnName];

                XmlNode xmlNode = xmlDocument.CreateElement(name);
                // DBNull is written as empty text, so the element for that column still appears.
                xmlNode.InnerText = value == DBNull.Value ? string.Empty : value.ToString();

                contentRoot.AppendChild(xmlNode);
            }

            return xmlDocument;
        }

        public async Task<bool> SendSceneProposal(XmlDocument sceneXmlDocument)
        {
            using (MessageService messageService = new MessageService())
            {
                try
                {
                    return await Task.FromResult(
                        messageService.SendSceneProposal(sceneXmlDocument, Global.IdUser, Global.UserName));
                }

                catch (Exception exception)
                {
                    MessageBox.Show(exception.Message, "Bench Studio GPU 2015", MessageBoxButtons.OK, MessageBoxIcon.Error);

                    return false;
                }
            }
        }
    }
}
