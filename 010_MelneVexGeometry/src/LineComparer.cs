/*
 * Lets hashed collections such as HashSet or Dictionary group Revit lines, hashing the text of
 * both endpoints and comparing them with LineUtils.AreLinesEqual.
 */
using Autodesk.Revit.DB;

using System.Collections.Generic;

namespace MelneVex.Geometry
{
    public class LineComparer : IEqualityComparer<Line>
    {
        public bool Equals(Line x, Line y)
            => LineUtils.AreLinesEqual(x,y);

        public int GetHashCode(Line obj)
        {
           try
            {
                return (CurveUtils.GetEndPoint(obj , 0).ToString() 
                    + CurveUtils.GetEndPoint(obj , 1).ToString()).GetHashCode() ;
            }
            catch { }


            // Used if reading or formatting an endpoint throws.
            return obj.GetHashCode();
        }
    }



    
}
