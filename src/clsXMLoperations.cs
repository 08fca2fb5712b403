/*
 * Stores the location list as XML next to the executing module and reads it back. SaveLocations
 * puts each Location into a one-column DataTable named Locations and writes the DataSet.
 * ReadLocations builds the same schema before loading, so the stored rows map back onto that
 * column.
 */
using System.IO;
using System.Data;
using System.Collections.ObjectModel;
using System.Reflection;

namespace LPM
{
    public class clsXMLoperations
    {
        public static void SaveLocations(Collection<Location> Locations)
        {
            DataSet dsData = new DataSet();
            DataTable dtData = new DataTable("Locations");
            dtData.Columns.Add(new DataColumn("aLocation", typeof(Location)));
            foreach (Location aLocation in Locations)
            {
                dtData.Rows.Add(new object[] { aLocation });
            }
            // FullyQualifiedName is the module's full file path, so the name is appended with no
            // separator: a module at \App\LPM.exe yields \App\LPM.exeLocations.xml.
            string currentDir = Assembly.GetExecutingAssembly().GetModules()[0].FullyQualifiedName;
            currentDir += "Locations.xml";
            dsData.Tables.Add(dtData);
            dsData.WriteXml(currentDir);

        }
        public static Collection<Location> ReadLocations()
        {
            Collection<Location> myLocations = new Collection<Location>();
            string currentDir = Assembly.GetExecutingAssembly().GetModules()[0].FullyQualifiedName;
            currentDir += "Locations.xml";
            // If the file does not exist yet, an empty list is returned instead of an error.
            if (!File.Exists(currentDir))
            {
                return myLocations;
            }
            DataSet dsData = new DataSet();
            DataTable dtData = new DataTable("Locations");
            dtData.Columns.Add(new DataColumn("aLocation", typeof(Location)));
            dsData.Tables.Add(dtData);
            dsData.ReadXml(currentDir);
            foreach (DataRow dr in dsData.Tables[0].Rows)
            {
                Location tmpLocation = (Location)dr.ItemArray[0];
                myLocations.Add(tmpLocation);
            }
            return myLocations;
        }
    }
}
