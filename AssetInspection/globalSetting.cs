/*
 * Loads the checklist of one inspection form type into a tree of sections, categories and numbered
 * items. Rows are read in sequence order, and a new section or category is opened whenever its
 * name differs from the previous row's, so grouping depends on that ordering.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using NorleRio;
using NorleRio.Library;


namespace AssetInspection
{
  class Main
  {
    internal static SpecificContol InspectionsControl = null;

    public Main()
    {
    }
  }

  public class FormDetailSection
  {
    public string Name = "";
    public List<FormDetailCategory> Parts = new List<FormDetailCategory>();
  }
  public class FormDetailCategory
  {
    public string Name = "";
    public Dictionary<int, string> Items = new Dictionary<int, string>();
  }

  public class Common
  {
    public static void LoadForm(int type, out List<FormDetailSection> form)
    {
      // form stays null when the type has no rows.
      form = null;
      SqlStmt stmt = Database.GetMasterStmt();
      try
      {
        string SQL = "SELECT * FROM inspection_form_details WHERE type = @type ORDER BY sequence";
        stmt.Add("type", type);
        bool rows = stmt.DoSQL(SQL);
        if (rows == true)
        {
          form = new List<FormDetailSection>();
          // s and c index the current section and category; -1 means none opened yet.
          int s = -1, c = -1;
          while (rows == true)
          {
            //Sections
            string section = stmt.fetch("section");
            string category = stmt.fetch("category");
            // For rows (A,x), (A,y), (B,x) this builds sections A and B, A holding x and y; a name
            // that returns after another one starts a second entry rather than merging.
            if (s == -1 || form[s].Name != section)
            {
              FormDetailSection nSection = new FormDetailSection();
              nSection.Name = section;
              // Resetting c makes the first row of a new section always open a category.
              c = -1;
              form.Add(nSection);
              s = form.Count() - 1;
            }

            //Categories
            if (c == -1 || form[s].Parts[c].Name != category)
            {
              FormDetailCategory cat = new FormDetailCategory();
              cat.Name = category;
              form[s].Parts.Add(cat);
              c = form[s].Parts.Count() - 1;
            }

            //Add item
            form[s].Parts[c].Items.Add(stmt.ifetch("sequence"), stmt.fetch("issue"));
            rows = stmt.dbSkip();
          }
        }

      }
      finally
      {
        stmt.Close();
        stmt = null;
      }
    }
  }


}
