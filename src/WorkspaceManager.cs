/*
 * Exposes an AutoLISP function that makes the first workspace in the loaded main customization
 * file current, printing any error instead of throwing.
 */
using System;
using Autodesk.AutoCAD.Runtime;
using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Customization;

namespace WorkspaceManager
{
    public class WorkspaceManager
    {
        [LispFunction("firstWorkspace")]
        public void firstWorkspace(ResultBuffer args)
        {
            var ed = Application.DocumentManager.MdiActiveDocument.Editor;
            try
            {
                // The MENUNAME value gets ".cuix" appended to form the customization file path
                // opened next.
                var fileName = Application.GetSystemVariable("MENUNAME").ToString() + ".cuix";
                var cs = new CustomizationSection(fileName);
                var wc = cs.Workspaces;
                // If the file defines no workspaces, indexing at zero fails and the catch below
                // reports it.
                Application.SetSystemVariable("WSCURRENT", wc[0].Name);
            }
            catch (System.Exception ex)
            {
                ed.WriteMessage("Exception: " + ex.Message);
            }
        }
    }
}
