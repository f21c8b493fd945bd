/*
 * Reads the gas analyzer's protocol table from MacRegisterProtocol.xml in the application's base
 * folder, one row per field of the data line, and hands back the rows of one gas type and
 * software version. A pair the file lacks gives an empty table.
 */
using System;
using System.Data;
using System.IO;

namespace MacRegister
{
    public class MacRegisterProtocol
    {
        public DataTable GetProtocol(int gasType, string softwareVersion)
        {
            DataSet protocolData = new DataSet();
            protocolData.ReadXml(Path.Combine(AppContext.BaseDirectory, "MacRegisterProtocol.xml"));
            DataTable allRows = protocolData.Tables[0];
            DataTable protocol = allRows.Clone();
            foreach (DataRow row in allRows.Rows)
            {
                if (row["GasType"].ToString() == gasType.ToString()
                    && row["SoftwareVersion"].ToString() == softwareVersion)
                {
                    protocol.ImportRow(row);
                }
            }
            return protocol;
        }
    }
}
