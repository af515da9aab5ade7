/*
 * Holds placement data for one Revit element: its id, insertion point and host, plus optional
 * facing, hand orientation and rotation, all of which can be read and reset after construction.
 */
using Autodesk.Revit.DB;

namespace BrateRo.Revit.Extentions.Forms;
public class SelectedElementsInfo
{
    private ElementId _id;

    public ElementId Id
    {
        get { return _id; }
        set { _id = value; }
    }

    private XYZ _insertionPoint;

    public XYZ InsertionPoint
    {
        get { return _insertionPoint; }
        set { _insertionPoint = value; }
    }

    private Element _host;

    public Element Host
    {
        get { return _host; }
        set { _host = value; }
    }


    /// <summary>
    /// Leaves FacingOrientation and HandOrientation null and Rotation at 0, so code reading them
    /// from such an instance gets those defaults.
    /// </summary>
    public SelectedElementsInfo(ElementId id, XYZ insertionPoint, Element host)
    {
        _id = id;
        _insertionPoint = insertionPoint;
        _host = host;
    }

    /// <summary>
    /// Sets all six values as given, with no null or range check on any argument.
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

    private XYZ _facingOrientation;

    public XYZ FacingOrientation
    {
        get { return _facingOrientation; }
        set { _facingOrientation = value; }
    }


    /// <summary>
    /// Kept as a plain double; nothing here fixes its unit or range.
    /// </summary>
    private double _rotation;

    public double Rotation
    {
        get { return _rotation; }
        set { _rotation = value; }
    }

    private XYZ _handOrientation;

    public XYZ HandOrientation
    {
        get { return _handOrientation; }
        set { _handOrientation = value; }
    }
}
