/*
 * Holds a snapshot of one Revit element: its id, insertion point and host element, plus optional
 * facing and hand orientation vectors and a rotation, all kept as plain settable properties with
 * no validation.
 */
using Autodesk.Revit.DB;

namespace RenteVo.Revit.Extentions.Forms;

public class SelectedElementsInfo
{
    private ElementId _id;
    private XYZ _insertionPoint;
    private Element _host;
    private XYZ _facingOrientation;
    private XYZ _handOrientation;
    private double _rotation;

    public XYZ HandOrientation
    {
        get => _handOrientation;
        set => _handOrientation = value;
    }

    public XYZ FacingOrientation
    {
        get => _facingOrientation;
        set => _facingOrientation = value;
    }

    public double Rotation
    {
        get => _rotation;
        set => _rotation = value;
    }

    public Element Host
    {
        get => _host;
        set => _host = value;
    }

    /// <summary>
    /// Leaves FacingOrientation and HandOrientation null and Rotation 0 until they are set through
    /// the properties, so callers must check the vectors for null before using them.
    /// </summary>
    public SelectedElementsInfo(ElementId id, XYZ insertionPoint, Element host)
    {
        _id = id;
        _insertionPoint = insertionPoint;
        _host = host;
    }

    /// <summary>
    /// The parameter order puts rotation before handOrientation, so positional calls must follow
    /// that order.
    /// </summary>
    public SelectedElementsInfo(ElementId id, XYZ insertionPoint, Element host, XYZ facing, double rotation,
        XYZ handOrientation)
    {
        _id = id;
        _insertionPoint = insertionPoint;
        _host = host;
        _facingOrientation = facing;
        _rotation = rotation;
        _handOrientation = handOrientation;
    }

    public XYZ InsertionPoint
    {
        get => _insertionPoint;
        set => _insertionPoint = value;
    }

    public ElementId Id
    {
        get => _id;
        set => _id = value;
    }
}
