/*
 * Pairs a Revit line with a reference, storing a clone of the line when cloning works and the
 * given line otherwise.
 */
using Autodesk.Revit.DB ;

namespace MelneVex.Revit.SmartAssemblies.TMP.Rebars 
{
    public class LineAndReference
    {
        public Autodesk.Revit.DB.Line         L ;
        public Autodesk.Revit.DB.Reference    R ;

        public LineAndReference( Autodesk.Revit.DB.Line line, Autodesk.Revit.DB.Reference reference) 
        {
            L = line ;
            R = reference ;
            if (line != null)
            {
                try
                {
                    // If cloning throws or yields no Line, L keeps the original line set above.
                    L = line.Clone() as Autodesk.Revit.DB.Line ?? line ;
                }  
                catch { }
            }
        }
    }
}
