using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO.Ports;
using System.Windows.Forms;

namespace SignReflectivity {
    public partial class signControl : UserControl {
        /// <summary>
        /// Fills the shared layout tables once, before the first signControl is used.
        /// </summary>
        static signControl() {
            // Listed worst to best, so a lower index means a poorer rating.
            performance = new string[] { "unacceptable", "marginal", "acceptable" };
            // Each row is export name, source field, format code. InspectionDate and
            // InspectionTime both read insp_date and differ only by code.
            exportfields = new string[,] {{"BarcodeNumber", "sign_id" ,"s" ,},
                                            { "InspectionDate", "insp_date" ,"d" ,},
                                            { "InspectionTime", "insp_date" ,"t" ,},
					    	                { "X co-ordinates", "latitude" ,"g" ,},
						                    { "Y co-ordinates", "longitude" ,"g" ,},
						                    { "Street", "st_name" ,"s" ,},
						                    { "Direction", "direction" ,"^" ,},
						                    { "TypeOfSign", "otm" ,"s" ,},
						                    { "ViewOfSign", "sign_view" ,"s" ,},
						                    { "RetroreflectivityPerformance", "performance" ,"s" ,},
						                    { "TypeOfSheeting", "sheeting" ,"s" ,},
						                    { "FaceRetro", "face_reflect" ,"4" ,},
						                    { "FaceRetroAVG", "face_avg" ,"n" ,},
						                    { "TextRetro", "text_reflect" ,"4" ,},
						                    { "TextRetroAVG", "text_avg" ,"n" ,},
						                    { "Ratio", "Ratio" ,"n" ,},
						                    { "General Comments", "comments" ,"s" ,}};

            // Widths add to 100 (3+8+24+8+12+5+10+5+3+22+0), so widening one column means
            // narrowing another. The last column repeats sign_id with zero width.
            colDefs = new colLayout[] {
                    new colLayout("Image", "", "sign", 3),
                    new colLayout("Text", "ID", "sign_id", 8),
		    new colLayout("Text", "Type", "name", 24),
		    new colLayout("Text", "OTM", "otm", 8),
		    new colLayout("Text", "Size", "size", 12),
		    new colLayout("Text", "Faces", "direction", 5),
		    new colLayout("Decimal", "Dist (m)", "distance", 10),
		    new colLayout("Text", "Dir", "calcdirect", 5),
		    new colLayout("Text", "^", "infront", 3),
		    new colLayout("Text", "Cross St", "cross_street", 22),
		    new colLayout("Text", "", "sign_id", 0)              // dummy col
		    };

            // Starts empty; unlike the fixed arrays it can grow at run time.
            colReportDefs = new List<colLayout>{};

            // The closing DateTime entry has width 0 and a heading starting with "hide", so it
            // carries insp_date without a share of the width.
            colReportBoth = new colLayout[] {
                    new colLayout("Image", "", "sign", 1),
                    new colLayout("Text", "ID", "sign_id", 1),
		    new colLayout("Text", "Type", "name", 1),
		    new colLayout("Text", "OTM", "otm", 1),
		    new colLayout("Text", "Size", "size", 1),
		    new colLayout("Text", "D", "direction", 1),
                    new colLayout("Text", "#", "st_number", 1),
		    new colLayout("Text", "Street", "st_name", 1),
		    new colLayout("Text", "Cross St", "cross_street", 1),
		    new colLayout("Text", "Zone", "zone", 1),
		    new colLayout("Text", "Easting", "latitude", 1),
		    new colLayout("Text", "Northing", "longitude", 1),
		    new colLayout("DateTime", "hideinsp_date", "insp_date", 0),
		    };

            // The "Text" and "Face" entries have no field; each heads its group of four numbered
            // readings and an average.
            colReportReflect = new colLayout[] {
		    new colLayout("Text", "Inspected", "insp_date", 1),
		    new colLayout("Text", "View", "sign_view", 1),
		    new colLayout("Text", "Text", "", 1),
		    new colLayout("Text", "1", "text_reflect1", 1),
		    new colLayout("Text", "2", "text_reflect2", 1),
		    new colLayout("Text", "3", "text_reflect3", 1),
		    new colLayout("Text", "4", "text_reflect4", 1),
		    new colLayout("Text", "Avg", "text_avg", 1),
		    new colLayout("Text", "Face", "", 1),
		    new colLayout("Text", "1", "face_reflect1", 1),
		    new colLayout("Text", "2", "face_reflect2", 1),
		    new colLayout("Text", "3", "face_reflect3", 1),
		    new colLayout("Text", "4", "face_reflect4", 1),
		    new colLayout("Text", "Avg", "face_avg", 1),
		    new colLayout("Text", "Comment", "comments", 1),
                    };

            colReportVisual = new colLayout[] {
		    new colLayout("Text", "Inspected", "insp_date", 1),
                    new colLayout("CheckBox", "Night", "night", 1),
		    new colLayout("Text", "View", "sign_view", 1),
		    new colLayout("Text", "OverAll", "overall", 1),
		    new colLayout("Text", "Comment", "comments", 1),
                    };

            colReportDefy = new colLayout[] {
                    new colLayout("Text", "Last", "def_date", 1),
		    new colLayout("Text", "Deficiencies", "otm_def", 1),
		    };

            PrintTitle=String.Empty;
            }

        /// <summary>
        /// The parameterless constructor leaves the numbers at 0 and description null.
        /// </summary>
        private class reflectValues {
            public int number;
            public int text;
            public int face;
            public string description;
            public reflectValues() {}

            public reflectValues(int pnumber, int ptext, int pface, string pdescription) {
                number = pnumber;
                text = ptext;
                face = pface;
                description = pdescription;
            }
        }

        private class OTMDefValues {
            public int number;
            public string name;

            public OTMDefValues() {}
        }

        /// <summary>
        /// A struct, so assigning it copies every field; a default instance has IsValid, inUse and
        /// newReading false.
        /// </summary>
        internal struct lastpos {
            public int Heading;
            public bool IsValid;
            public double Latitude;
            public double Longitude;
            public int SatelliteCount;
            public float Speed;
	        public System.DateTime Time;

            public bool inUse;
            public int aHeading;
            public bool newReading;
            }

        /// <summary>
        /// type picks the cell kind; these tables use Image, Text, Decimal, CheckBox and DateTime.
        /// </summary>
        internal struct colLayout {
            public string type;
            public string heading;
            public string field;
            public int widthPct;

            public colLayout(string ptype, string pheading, string pfield, int pwidthPct) {
                type = ptype;
                heading = pheading;
                field = pfield;
                widthPct = pwidthPct;
                 }
            }
        }
    }
