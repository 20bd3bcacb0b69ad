// Stand-in for Telerik UI for WinForms (Telerik.WinControls, TelerikCommon): the theme service,
// the tree-handler interface that carries ThemeName, the root element the designer files set, and
// the namespaces the project imports. Themes are a renderer's work: a theme package is only
// registered by name and ThemeName is kept on each control.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Windows.Forms;
using System.Xml;

namespace Telerik.WinControls
{
    /// <summary>Implemented by every Rad control; the project walks control trees through it to set ThemeName.</summary>
    public interface IComponentTreeHandler
    {
        string ThemeName { get; set; }
    }

    /// <summary>Drop-down style of RadDropDownList: editable text or pick-only list.</summary>
    public enum RadDropDownStyle
    {
        DropDown,
        DropDownList
    }

    /// <summary>
    /// Registry of theme packages (.tssp). Loading a package registers the theme it names; nothing is
    /// rendered differently, since theming is the renderer's work.
    /// </summary>
    public static class ThemeResolutionService
    {
        private static readonly Dictionary<string, string> themes =
            new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// Registers the theme named by the package at filePath. A .tssp is a zip of theme XML
        /// files whose root carries a ThemeName attribute; a plain XML theme file is read the same
        /// way; failing both, the file name gives the theme name. Returns false when there is no
        /// such file.
        /// </summary>
        public static bool LoadPackageFile(string filePath)
        {
            if (string.IsNullOrEmpty(filePath))
                return false;
            string path = File.Exists(filePath) ? filePath : filePath.Replace('\\', Path.DirectorySeparatorChar);
            if (!File.Exists(path))
                return false;
            string name = ReadThemeName(path);
            if (string.IsNullOrEmpty(name))
                name = Path.GetFileNameWithoutExtension(path.Replace('\\', Path.DirectorySeparatorChar));
            lock (themes)
                themes[name] = Path.GetFullPath(path);
            return true;
        }

        private static string ReadThemeName(string path)
        {
            try
            {
                using (ZipArchive zip = ZipFile.OpenRead(path))
                    foreach (ZipArchiveEntry entry in zip.Entries)
                    {
                        if (!entry.FullName.EndsWith(".xml", StringComparison.OrdinalIgnoreCase))
                            continue;
                        using (Stream s = entry.Open())
                        {
                            string n = ThemeNameIn(s);
                            if (!string.IsNullOrEmpty(n))
                                return n;
                        }
                    }
            }
            catch (InvalidDataException)
            {
                // Not a zip: a bare theme XML file.
                try
                {
                    using (Stream s = File.OpenRead(path))
                        return ThemeNameIn(s);
                }
                catch (XmlException)
                {
                }
            }
            catch (XmlException)
            {
            }
            return null;
        }

        private static string ThemeNameIn(Stream s)
        {
            using (XmlReader r = XmlReader.Create(s))
                while (r.Read())
                    if (r.NodeType == XmlNodeType.Element)
                    {
                        string n = r.GetAttribute("ThemeName");
                        if (!string.IsNullOrEmpty(n))
                            return n;
                    }
            return null;
        }
    }

    /// <summary>
    /// The element tree root of a Rad control. Padding is passed on to the control; the other
    /// values are kept as set.
    /// </summary>
    public class RootRadElement
    {
        private readonly Control owner;

        internal RootRadElement(Control owner)
        {
            this.owner = owner;
        }

        public Padding Padding
        {
            get { return owner.Padding; }
            set { owner.Padding = value; }
        }

        public bool StretchVertically { get; set; }

        public Rectangle ControlBounds { get; set; }
    }
}

namespace Telerik.WinControls.Enumerations
{
    /// <summary>State of a RadToggleButton.</summary>
    public enum ToggleState
    {
        Off,
        On,
        Indeterminate
    }
}

// Namespaces the project imports without using a type from them.
namespace Telerik.WinControls.Data { internal static class NamespaceMarker { } }
namespace Telerik.WinControls.Themes { internal static class NamespaceMarker { } }
namespace Telerik.WinControls.Styles { internal static class NamespaceMarker { } }
namespace Telerik.WinControls.RenderComponents { internal static class NamespaceMarker { } }
namespace Telerik.WinControls.Layouts { internal static class NamespaceMarker { } }
namespace Telerik.WinControls.Keyboard { internal static class NamespaceMarker { } }
namespace Telerik.WinControls.UI.Data.ValueProviders { internal static class NamespaceMarker { } }
