using System;
using System.Collections.Generic;
using System.Drawing;

namespace AssetInspection
{
    /// <summary>
    /// The latest GPS fix as AssetControl keeps it. inUse is a busy flag shared by the GPS handler,
    /// the timer tick and the snapshot; newReading is set by each fix and cleared by the tick.
    /// </summary>
    public class LastPos
    {
        public bool inUse, newReading, IsValid;
        public double Latitude, Longitude;
        public float Heading, Speed;
        public int SatelliteCount;
        public DateTime satTime = DateTime.MinValue, compTime = DateTime.MinValue;
    }

    /// <summary>
    /// A row of the master table status_code.
    /// </summary>
    public class Status
    {
        public int id;
        public string name;
    }

    /// <summary>
    /// The code set used for road-condition and action codes; saved by name as RAMode.
    /// </summary>
    public enum RoadActionMode { raWinter, raSummer }

    /// <summary>
    /// Issue categories as stored in incidents.category. The first fifteen follow the Tags of the
    /// patrol and report filters (0-14); side roads have no filter.
    /// </summary>
    public enum Category
    {
        Adverse_Lane_Condition, Adverse_Hardshoulder_Condition, Adverse_Gravelroad_Condition,
        Adverse_Road_Marking_Condition, Structure_Defects, Road_Hardware_Defects,
        Crash_Attenuators_Condition, Drainage_Defects, Beaver_Dams_Condition, Vegetation_Condition,
        Fence_and_Barriers_Defects, Eletrical_Plant_Defect, Debris_Condition, Signs_Defects,
        Graffiti_Condition, Adverse_SideRoad_Condition
    }

    /// <summary>
    /// One recorded issue. Type -1 means no type chosen; the flag sets start at 0.
    /// </summary>
    public class Issue
    {
        public int Category, Type, Condition, Action, Location, Defect, Element, Data;
        public string Comments;
        public List<Bitmap> Images;
        public MoreIssueData More;

        public Issue(bool clear)
        {
            if (clear)
            {
                Type = -1;
                Comments = string.Empty;
                Images = new List<Bitmap>();
                More = new MoreIssueData();
            }
        }
    }
}
