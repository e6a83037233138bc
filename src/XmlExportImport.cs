using System;
using System.Data;
using System.Threading.Tasks;
using System.Xml;
using BenchStudioGpu2015.cz.quaneno.database;
using System.Globalization;

namespace BenchStudioGpu2015
{
    /// <summary>
    /// Třída pro export a import testu v XML formátu.
    /// </summary>
    public class XmlExportImport
    {
        /// <summary>
        /// Konstruktor třídy.
        /// </summary>
        public XmlExportImport()
        {
        }

        /// <summary>
        /// Metoda pro export dat do XmlDocument z poskytnutého záznamu z DataGridView (testy).
        /// </summary>
        /// <param name="dataRowView">Reference na záznam z DataGridView, který bude vyexportován do XMLDocument.</param>
        /// <param name="frameTimes">Čas jednotlivých framů testu.</param>
        /// <returns>Vrací XmlDocument požadavku.</returns>
        public XmlDocument CreateTestXmlDocument(DataRowView dataRowView, Byte[] frameTimes)
        {
            //nový XML dokument
            XmlDocument xmlDocument = new XmlDocument();
            //deklarace dokumentu
            XmlDeclaration xmlDeclaration = xmlDocument.CreateXmlDeclaration("1.0", "UTF-8", "yes");
            // The declaration states UTF-8, which matters once the document is written out as text
            // and read back by another system.
            xmlDocument.AppendChild(xmlDeclaration);

            //root element
            XmlNode xmlRoot = xmlDocument.CreateElement("Tests");
            // Every column of the row becomes a child element of Tests named after that column, so
            // the import can map elements back to columns by name.
            xmlDocument.AppendChild(xmlRoot);
            //projdi sloupce řádku ze zdrojové tabulku (test)
            foreach (DataColumn col in dataRowView.Row.Table.Columns)
            {
                //název sloupce je název aktuálního node
                string colName = col.ColumnName;

                //hodnota aktuální položky xml sloupce
                object value = dataRowView[col.ColumnName];

                //načti node z xml řádku
                XmlNode xmlColumnNode = xmlDocument.CreateElement(colName);

                //pokud je hodnota double, je potřeba zaručit tečku místo čárky
                if (value.GetType() == typeof(double))
                    xmlColumnNode.InnerText = ((double)value).ToString(CultureInfo.InvariantCulture);
                else if (value.GetType() == typeof(DateTime))
                   xmlColumnNode.InnerText = ((DateTime)value).ToString(CultureInfo.InvariantCulture);
                else
                    xmlColumnNode.InnerText = value == DBNull.Value ? String.Empty : value.ToString();

                //připoj node do xml datasetu
                xmlRoot.AppendChild(xmlColumnNode);
            }

            //získej z řádku byty času trvání jednotlivých snímků testu
            XmlNode xmlFrameTimes = xmlDocument.CreateElement("FrameTimes");

            //pokud existují časy jednotlivých snímků testu, převeď je na string base64
            xmlFrameTimes.InnerText = frameTimes != null ? Convert.ToBase64String(frameTimes) : string.Empty;

            //připoj časy snímků 
            xmlRoot.AppendChild(xmlFrameTimes);

            // FrameTimes is always present, empty when there is no frame data, and the import
            // reads an empty value as "no frame times".
            return xmlDocument;
        }

        /// <summary>
        /// Metoda pro vytvoření nového testu z XML dokumentu.
        /// </summary>
        /// <param name="xmlDocument">Reference na XML dokument s exportovanými vlastnostmi testu.</param>
        /// <returns>Vrací ID nového testu, nebo 0, pokud se nepodařilo uložit časy snímků.</returns>
        public async Task<int> CreateTestFromXmlDocumentAsync(XmlDocument xmlDocument)
        {
            //časy snímků
            string frameTime = string.Empty;
            //datarow nového testu
            ProjectsDataSet.TestsRow newTestDataRow = Global.projectDataSet.Tests.NewTestsRow();

            //vrať všechny nody
            XmlNodeList allNodes = xmlDocument.SelectNodes("/Tests");

            // Only the first Tests element is read; if the document has none, tableNode is null
            // and the loop below throws.
            XmlNode tableNode = allNodes[0];

            //projdi všechny nody (test)
            foreach (XmlNode xmlNode in tableNode.ChildNodes)
            {
                // This name must match a column name exactly, because the export writes elements
                // named after the columns.
                string xmlNodeName = xmlNode.Name;

                // A node with no matching column, unparsable text or a value the column rejects is
                // skipped silently, so a partial or foreign document still produces a row with the
                // remaining fields.
                try
                {
                    //časy snímků testu
                    if (xmlNodeName == "FrameTimes")
                    {
                        // The frame times are held back until the row's id is known, because the
                        // data file is saved under that id.
                        frameTime = xmlNode.InnerText;
                        continue;
                    }

                    //v závislosti na datovém typu
                    object value;

                    // The column type is matched by its type name, so Double and DateTime columns
                    // are parsed with the invariant culture, mirroring the export; any other
                    // column receives the raw text and relies on the DataRow to accept it.
                    if (newTestDataRow.Table.Columns[xmlNodeName].DataType.ToString().Contains("Double"))
                        //převeď na double
                        value = double.Parse(xmlNode.InnerText, CultureInfo.InvariantCulture);
                    else if (newTestDataRow.Table.Columns[xmlNodeName].DataType.ToString().Contains("DateTime"))
                        value = DateTime.Parse(xmlNode.InnerText, CultureInfo.InvariantCulture);
                    else
                        //jinak převeď na string
                        value = xmlNode.InnerText;

                    //načti sloupec testu s aktuálním názvem xml node
                    newTestDataRow[xmlNodeName] = value;
                }
                catch
                {
                } 
            }

            //ids
            int newIdTest = Global.GetLastIdTest() + 1;
            // The new id is one above the last local id, so importing the same document twice
            // creates two separate tests rather than overwriting one.
            newTestDataRow["IdTest"] = newIdTest;
            newTestDataRow["IdTestLocal"] = 0;
            newTestDataRow["IdTestGlobal"] = 0;
            // IdScene values of 5000 or more are reset to 0, so only scene ids below that limit
            // survive an import; every other link id is cleared because it referred to rows in the
            // exporting project, not this one.
            newTestDataRow["IdScene"] = newTestDataRow.IdScene < 5000 ? newTestDataRow.IdScene : 0;
            newTestDataRow["IdGpu"] = 0;
            newTestDataRow["IdSystem"] = 0;
            // GpuDataFile starts empty and is filled only after the frame times are saved under
            // the new id; a path from the source machine would not be valid here.
            newTestDataRow["GpuDataFile"] = string.Empty;
            newTestDataRow["Visible"] = true;
            // A file exported from the local database has no legend: it starts as the GPU name, as
            // when a local or a public test is added.
            if (newTestDataRow["LegendText"].ToString().Length == 0)
                newTestDataRow["LegendText"] = newTestDataRow["GpuName"];

            // This stays null when the FrameTimes element is missing or blank, and in that case
            // the test is added with no data file.
            Byte[] frameTimes = null;

            //pokud existují časy snímků a jejich počet je nenulový, uložím je jako pole
            if (frameTime.Trim().Length > 0)
            {
                // Text that is not valid Base64 throws a FormatException here; it is outside the
                // per-node try, so the exception reaches the caller and no row is added.
                frameTimes = Convert.FromBase64String(frameTime);
            }

            //pokud frametimes není null, jsou k dispozici, uložím je
            if (frameTimes != null)
            {
                //vytvořím instanci třídy pro výpočet grafu latence
                using (FLACalculations flaCalculations = new FLACalculations())
                {
                    //vymaž všechny záznamy
                    flaCalculations.latencyRecords = new System.Collections.Generic.List<FLACalculations.LatencyRecord>();

                    // The bytes are decoded into latency records before saving, so the file is
                    // written from the decoded records rather than copied from the raw bytes.
                    await flaCalculations.AsyncSetFrameTimesFromBytes(frameTimes);

                    // If the frame-time file cannot be written, the method returns 0 before the
                    // row is added, so no test row is left pointing at a missing data file.
                    if (await flaCalculations.AsyncSaveLogFile(newIdTest, false))
                    {
                        //časy snímků, pokud byly uloženy na disk
                        newTestDataRow["GpuDataFile"] = flaCalculations.GpuDataFile;
                    }
                    else
                        return 0;//nepodařilo se uložit soubor s časy snímků
                }
            }

            //přidej nový test
            Global.projectDataSet.Tests.AddTestsRow(newTestDataRow);

            //vrať Id testu
            return newIdTest;
        }

        /// <summary>
        /// Metoda pro zapsání testu v XML formátu do databáze.
        /// </summary>
        /// <param name="testXmlDocument">Reference na XML dokument s exportovanými vlastnostmi testu.</param>
        /// <param name="idUser">ID uživatele.</param>
        /// <param name="userName">Přihlašovací jméno uživatele.</param>
        /// <param name="userEmail">Email uživatele.</param>
        /// <param name="userPassword">Heslo uživatele.</param>
        /// <returns>Vrací an instanci třídy ReturnSaveResult.</returns>
        public async Task<ReturnSaveResult> InsertTestToDbAsync(XmlDocument testXmlDocument, int idUser, string userName, string userEmail, string userPassword)
        {
            using (DatabaseService databaseService = new DatabaseService())
            {
                try
                {
                    // The service call runs synchronously on the calling thread; Task.FromResult
                    // only wraps its result, so the method awaits no real asynchronous work.
                    return await Task.FromResult(databaseService.InsertTestToDB(testXmlDocument, idUser, userName, userEmail, userPassword));
                }
                catch (Exception ex)
                {
                      // Any service failure is turned into an unsuccessful result carrying the
                      // exception message, so callers check Success instead of catching
                      // exceptions.
                      return new ReturnSaveResult {Success = false, IdTest = 0, Message = ex.Message};
                }
            }
        }

        /// <summary>
        /// Metoda pro aktualizaci testu v databázi.
        /// </summary>
        /// <param name="testXmlDocument">Reference na XML dokument s exportovanými vlastnostmi testu.</param>
        /// <param name="idTest">ID aktualizovaného testu v databázi.</param>
        /// <param name="idUser">ID uživatele.</param>
        /// <param name="userName">Přihlašovací jméno uživatele.</param>
        /// <param name="userEmail">Email uživatele.</param>
        /// <param name="userPassword">Heslo uživatele.</param>
        /// <returns>Vrací an instanci třídy ReturnSaveResult.</returns>
        public async Task<ReturnSaveResult> UpdateTestInDbAsync(XmlDocument testXmlDocument, int idTest, int idUser, string userName, string userEmail, string userPassword)
        {
            using (DatabaseService databaseService = new DatabaseService())
            {
                try
                {
                    // As with insert, the synchronous call is wrapped, and failures come back as a
                    // ReturnSaveResult with Success false and IdTest 0.
                    return await Task.FromResult(databaseService.UpdateTestInDB(testXmlDocument, idTest, idUser, userName, userEmail, userPassword));
                }
                catch (Exception ex)
                {
                    return new ReturnSaveResult { Success = false, IdTest = 0, Message = ex.Message };
                }
            }
        }

        /// <summary>
        /// Metoda pro vymazání testu z databáze.
        /// </summary>
        /// <param name="idTest">ID vymazaného testu.</param>
        /// <param name="idUser">ID uživatele.</param>
        /// <param name="userName">Přihlašovací jméno uživatele.</param>
        /// <param name="userEmail">Email uživatele.</param>
        /// <param name="userPassword">Heslo uživatele.</param>
        /// <returns>Vrací an instanci třídy ReturnSaveResult.</returns>
        public async Task<ReturnSaveResult> DeleteTestFromDbAsync(int idTest, int idUser, string userName, string userEmail, string userPassword)
        {
            using (DatabaseService databaseService = new DatabaseService())
            {
                try
                {
                    // Failures to delete are also reported as a ReturnSaveResult rather than
                    // thrown.
                    return await Task.FromResult(databaseService.DeleteTestFromDB(idTest, idUser, userName, userEmail, userPassword));
                }
                catch (Exception ex)
                {
                    return new ReturnSaveResult { Success = false, IdTest = 0, Message = ex.Message };
                }
            }
        }

        /// <summary>
        /// Metoda pro načtení časů jednotlivých snímků z databáze.
        /// </summary>
        /// <param name="idTest">ID testu.</param>
        /// <returns>Vrací pole s časy snímků testu.</returns>
        public async Task<byte[]> GetFrametimesByIdTestAsync(int idTest)
        {
            using (DatabaseService databaseService = new DatabaseService())
            {
                try
                {
                    return await Task.FromResult(databaseService.GetFrametimesByIdTest(idTest));
                }
                catch (Exception ex)
                {
                    // Unlike the save methods, this one shows the error itself and returns null,
                    // so callers must treat null as both "no data" and "failed".
                    System.Windows.Forms.MessageBox.Show(ex.Message, "Bench Studio GPU 2015", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                    return null;
                }
            }
        }
    }
}
