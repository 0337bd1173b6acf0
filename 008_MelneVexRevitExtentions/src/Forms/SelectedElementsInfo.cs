/*
 * Holds a snapshot of one Revit element's placement data: its id, insertion point, host element
 * and, optionally, facing and hand orientation plus a rotation value. Nothing here reads from the
 * model; callers fill every value through a constructor or the setters.
 */
using Autodesk.Revit.DB;

namespace MelneVex.Revit.Extentions.Forms
{
    public class SelectedElementsInfo
    {
        #region Fields

        private ElementId _id;
        private XYZ _insertionPoint;
        private Element _host ;
        private XYZ _facingOrientation;
        private XYZ _handOrientation;
        /// <summary>
        /// Stays 0 when the three-argument constructor is used, so 0 cannot tell "no rotation" from
        /// "never supplied".
        /// </summary>
        private double _rotation;
        #endregion
        #region ConstantProperties
        public XYZ HandOrientation
        {
            get { return _handOrientation; }
            set { _handOrientation = value; }
        }

        public XYZ FacingOrientation
        {
            get { return _facingOrientation; }
            set { _facingOrientation = value; }
        }

        public double Rotation
        {
            get { return _rotation; }
            set { _rotation = value; }
        }
        public Element Host
        {
            get { return _host; }
            set { _host = value; }
        }


        #endregion
        #region Constructor

        /// <summary>
        /// Leaves both orientation fields null and rotation at 0; callers can fill them later
        /// through the setters.
        /// </summary>
        public SelectedElementsInfo(ElementId id, XYZ insertionPoint, Element host)
        {
            
            _id = id;
            _insertionPoint = insertionPoint;
            _host = host;

        }

        /// <summary>
        /// Parameter order is facing, rotation, then hand orientation, which differs from the field
        /// order, so positional calls must follow it.
        /// </summary>
        public SelectedElementsInfo(ElementId id, XYZ insertionPoint, Element host, XYZ facing, double rotation, XYZ handOrientation)
        {
            
            _id = id;
            _insertionPoint = insertionPoint;
            _host = host;
            _facingOrientation = facing;
            _rotation = rotation;
            _handOrientation = handOrientation;

        }

        #endregion
        #region ConstantProperties

        public XYZ InsertionPoint
        {
            get { return _insertionPoint; }
            set { _insertionPoint = value; }
        }

        public ElementId Id
        {
            get { return _id; }
            set { _id = value; }
        }


        #endregion

    }
}
