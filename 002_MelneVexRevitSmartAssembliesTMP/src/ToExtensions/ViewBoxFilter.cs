/*
 * Takes one snapshot of the ids of non-type elements collected in the view, then tells whether a
 * given element is among them.
 */
using System ;
using System.Collections.Generic;
using System.Linq ;
using Autodesk.Revit.DB ;

namespace MelneVex.Revit.SmartAssemblies.TMP.ToExtensions 
{
    public class ViewBoxFilter 
    {
        private readonly List<ElementId> _visibleIds;

        public ViewBoxFilter(View v)
        {
            try
            {
                _visibleIds = (new FilteredElementCollector(v.Document, v.Id))
                    .WhereElementIsNotElementType()
                    .ToElementIds()
                    .ToList() ;
            }
            catch { }
        }

        public bool Allow(Element element)
        {
            try
            {
                if (element != null)
                    return _visibleIds.Contains(element.Id) ; 
            }
            catch { }
            // Null elements pass, and every element passes if the collection failed and left the
            // list null.
            return true ;
        }
    }
}
