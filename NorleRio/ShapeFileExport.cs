using System;
using System.Collections.Generic;
using NetTopologySuite.Features;
using NetTopologySuite.Geometries;
using NetTopologySuite.IO.Esri;

namespace NorleRio
{
    /// <summary>
    /// Writes the signs of a query as a point shapefile set (.shp, .shx, .dbf), one point per row
    /// at its latitude/longitude in decimal degrees. The format is written by
    /// NetTopologySuite.IO.Esri.Shapefile.
    /// </summary>
    public static class ShapeFileExport
    {
        /// <summary>
        /// Chooses the ACE rather than the Jet driver for the .dbf part; the file is written
        /// directly, so neither is needed.
        /// </summary>
        public static bool Use_ACE_Drvr { get; set; }

        // Query column and its dBASE field name (at most 10 characters).
        private static readonly string[,] fields = {
            { "sign_id", "sign_id" }, { "otm", "otm" }, { "name", "name" }, { "size", "size" },
            { "sheeting", "sheeting" }, { "st_number", "st_number" }, { "st_name", "st_name" },
            { "cross_street", "cross_st" }, { "direction", "direction" }, { "otm_def", "otm_def" },
            { "def_date", "def_date" }, { "otmdefs", "otmdefs" }, { "insp_date", "insp_date" },
            { "visual", "visual" }, { "performance", "perform" }, { "sign_view", "sign_view" },
            { "overall", "overall" }, { "text_avg", "text_avg" }, { "face_avg", "face_avg" },
            { "Ratio", "ratio" }, { "comments", "comments" } };

        /// <summary>
        /// The statement stands on its first row; the columns of the list that it has are written.
        /// Rows without a position are left out.
        /// </summary>
        public static void ImportSignsToShapeFile(string folder, string baseName, SqlStmt stmt)
        {
            List<int> present = new List<int>();
            for (int i = 0; i < fields.GetLength(0); i++)
                if (stmt.ofetch(fields[i, 0]) != null) present.Add(i);

            List<IFeature> features = new List<IFeature>();
            bool go = true;
            while (go)
            {
                double lat = stmt.dfetch("latitude");
                double lon = stmt.dfetch("longitude");
                if (lat != 0 || lon != 0)
                {
                    AttributesTable attributes = new AttributesTable();
                    foreach (int i in present)
                    {
                        object value = stmt.ofetch(fields[i, 0]);
                        if (value is DBNull) value = null;
                        else if (value is bool) value = (bool)value ? 1 : 0;
                        else if (!(value is DateTime) && !(value is int) && !(value is long) && !(value is double))
                            value = Convert.ToString(value);
                        attributes.Add(fields[i, 1], value);
                    }
                    features.Add(new Feature(new Point(lon, lat), attributes));
                }
                go = stmt.dbSkip();
            }
            // A column that is empty in every row has no type to take: it is written as text.
            foreach (int i in present)
                if (features.TrueForAll(f => f.Attributes[fields[i, 1]] == null))
                    foreach (IFeature f in features) f.Attributes[fields[i, 1]] = string.Empty;
            Shapefile.WriteAllFeatures(features, (folder + baseName + ".shp").Replace('\\', System.IO.Path.DirectorySeparatorChar));
        }
    }
}
