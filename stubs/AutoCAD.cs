// Stand-in for AutoCAD's .NET API: system variables in the environment, menus as plain XML.
using System;
using System.Linq;
using System.Xml.Linq;

namespace Autodesk.AutoCAD.Runtime
{
    public class LispFunctionAttribute : Attribute { public LispFunctionAttribute(string globalName) { } }
}

namespace Autodesk.AutoCAD.DatabaseServices
{
    public class ResultBuffer { }
}

namespace Autodesk.AutoCAD.ApplicationServices
{
    public static class Application
    {
        public static DocumentCollection DocumentManager = new();
        /// <summary>
        /// Gives a string, or null when unset, whereas AutoCAD returns typed values, such as a
        /// short for integer variables.
        /// </summary>
        public static object GetSystemVariable(string name) => Environment.GetEnvironmentVariable(name);
        public static void SetSystemVariable(string name, object value) => Environment.SetEnvironmentVariable(name, value.ToString());
    }
    public class DocumentCollection { public Document MdiActiveDocument = new(); }
    public class Document { public Editor Editor = new(); }
    public class Editor { public void WriteMessage(string message) => Console.Write(message); }
}

namespace Autodesk.AutoCAD.Customization
{
    public class CustomizationSection
    {
        public Workspace[] Workspaces;
        public CustomizationSection(string fileName) =>
            Workspaces = XDocument.Load(fileName).Descendants("Workspace").Select(w => new Workspace { Name = (string)w.Element("Name") }).ToArray();
    }
    public class Workspace { public string Name; }
}
