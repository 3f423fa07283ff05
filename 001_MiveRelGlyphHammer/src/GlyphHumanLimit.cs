/*
 * Provides get and set graph nodes for each field of a UnityEngine.HumanLimit: axisLength, center,
 * max, min and useDefaultValues. Every setter executes in the same order. It requires the limit on
 * its priority socket and throws if that socket is inactive. It copies the limit into its own
 * field and replaces the chosen field with the value socket's input, or with the stored local
 * value when that socket is inactive. It then offers the changed copy through its result plug.
 * Every getter derives from GlyphNoOp and reads its field lazily when its plug is asked for data,
 * so it keeps no result between reads.
 */
using System;
using UnityEngine;
using MiveRel;
using MiveRel.GlyphHammer;
namespace MiveRel.GlyphHammer
{
#region HumanLimit
#region AxisLength
/// <summary>
/// Getter for axisLength: one input socket for the limit and one float output plug, with no
/// execution logic of its own.
/// </summary>
[GlyphSupportsPlug(new Type[] { typeof(UnityEngine.HumanLimit) })]
[GlyphSupportsSocket(new Type[] { typeof(float) })]
[GlyphNode("Animation/HumanLimit/AxisLength",
    100, 100, 0, 8, 0, 20, 0,
    false, false, false, true, null,
    functionSignature = "AxisLength_Get")]
public class GlyphHumanLimitAxisLength_Get : GlyphNoOp
{
    #region GlyphOp
    // Overwritten on every plug read; it only holds the latest limit fetched from the socket.
    public HumanLimit _refTarget;

    [GlyphDataSocket(typeof(HumanLimit),
        true,
        "HumanLimit",
        (string)null,
        false,
        true,
        false,
        hasPriority = true)]
    public GlyphDataSocket _refTargetSocket;

    // The second argument must match the name axisLength_GetData exactly, since the method is
    // given as a string rather than a reference.
    [GlyphDataPlug(typeof(float),
        "axisLength_GetData",
        true,
        "axisLength",
        false,
        false)]
    public GlyphDataPlug axisLengthPlug;

    #endregion
    #region GetData

    /***
     * <summary>Calculate plug data from the target</summary>
     */
    public object axisLength_GetData()
    {
        // Throws GlyphInvalidDataException when the target socket is inactive, so reading the plug
        // fails rather than returning a default length.
        if (!_refTargetSocket.isItemActive)
            throw new GlyphInvalidDataException(_refTargetSocket);
        _refTarget = _refTargetSocket.GetData<UnityEngine.HumanLimit>();

        // Returned boxed as object; the float type declared on the plug must agree with it.
        return _refTarget.axisLength;
    }

    #endregion
    #region Tooltip

    /***
     * <summary>Generate tooltip for this node</summary>
     */
    public override string GetTooltip()
    {
        return "axisLength\r\n\r\nLength of the bone to which the limit is applied.\r\n\r\n";
    }

    #endregion
}
/// <summary>
/// Setter for axisLength; unlike the getter it derives from GlyphOp and does its work in Execute.
/// </summary>
[GlyphSupportsPlug(new Type[] { typeof(UnityEngine.HumanLimit), typeof(float) })]
[GlyphNode("Animation/HumanLimit/AxisLength",
    100, 100, 0, 8, 0, 20, 0,
    false, false, false, true, null,
    functionSignature = "AxisLength_Set")]
public class GlyphHumanLimitAxisLength : GlyphOp
{
    #region GlyphOp
    // HumanLimit is a struct, so this is a separate copy; the assignment in Execute does not reach
    // the limit held by the upstream node.
    public HumanLimit _refTarget;

    [GlyphDataSocket(typeof(HumanLimit),
        true,
        "HumanLimit",
        (string)null,
        false,
        true,
        false,
        hasPriority = true)]
    public GlyphDataSocket _refTargetSocket;
    // Gives the copy as it stood after the last Execute, or the default HumanLimit if Execute has
    // not run yet.
    public object ResultGetData() { return _refTarget; }
    [GlyphDataPlug(typeof(HumanLimit), "ResultGetData", true, "HumanLimit")]
    public GlyphDataPlug result;

    // Named in the socket attribute below as its fourth argument. It holds the last length read
    // from the socket, or 0 before any.
    public float local_axisLength;

    [GlyphDataSocket(typeof(float),
        true,
        "axisLength",
        "local_axisLength",
        false,
        true,
        false)]
    public GlyphDataSocket axisLengthSocket;

    #endregion
    #region Execute

    /***
     * <summary>[override] Execute op from input to output</summary>
     */
    public override GlyphExecutionPlug[] Execute(System.Object addl = null)
    {
        if (!_refTargetSocket.isItemActive)
            throw new GlyphInvalidDataException(_refTargetSocket);
        _refTarget = _refTargetSocket.GetData<UnityEngine.HumanLimit>();

        // An inactive value socket is not an error: the stored length is kept and still written.
        // For example, with local_axisLength at 0.2 the result has axisLength 0.2.
        if (axisLengthSocket.isItemActive)
            local_axisLength = axisLengthSocket.GetData<float>();

        _refTarget.axisLength = local_axisLength;

        // Runs only after the copy is updated, so the result plug already carries the new length
        // when the base GlyphOp.Execute is called.
        return base.Execute(addl);
    }

    #endregion
    #region Tooltip

    /***
     * <summary>Generate tooltip for this node</summary>
     */
    public override string GetTooltip()
    {
        return "axisLength\r\n\r\nLength of the bone to which the limit is applied.\r\n\r\n";
    }

    #endregion
}
#endregion
#region Center
/// <summary>
/// Getter for center, reading a Vector3 from the connected limit each time its plug is asked.
/// </summary>
[GlyphSupportsPlug(new Type[] { typeof(UnityEngine.HumanLimit) })]
[GlyphSupportsSocket(new Type[] { typeof(UnityEngine.Vector3) })]
[GlyphNode("Animation/HumanLimit/Center",
    100, 100, 0, 8, 0, 20, 0,
    false, false, false, true, null,
    functionSignature = "Center_Get")]
public class GlyphHumanLimitCenter_Get : GlyphNoOp
{
    #region GlyphOp
    public HumanLimit _refTarget;

    [GlyphDataSocket(typeof(HumanLimit),
        true,
        "HumanLimit",
        (string)null,
        false,
        true,
        false,
        hasPriority = true)]
    public GlyphDataSocket _refTargetSocket;

    [GlyphDataPlug(typeof(Vector3),
        "center_GetData",
        true,
        "center",
        false,
        false)]
    public GlyphDataPlug centerPlug;

    #endregion
    #region GetData

    /***
     * <summary>Calculate plug data from the target</summary>
     */
    public object center_GetData()
    {
        if (!_refTargetSocket.isItemActive)
            throw new GlyphInvalidDataException(_refTargetSocket);
        // Fetched afresh on every read, so a different limit connected later is picked up without
        // re-executing anything.
        _refTarget = _refTargetSocket.GetData<UnityEngine.HumanLimit>();

        // Vector3 is a struct, so the boxed value is a copy, and changing it downstream leaves the
        // limit untouched.
        return _refTarget.center;
    }

    #endregion
    #region Tooltip

    /***
     * <summary>Generate tooltip for this node</summary>
     */
    public override string GetTooltip()
    {
        return "center\r\n\r\nThe default orientation of a bone when no muscle action is applied.\r\n\r\n";
    }

    #endregion
}
/// <summary>
/// Setter for center, following the same Execute order as the axisLength setter.
/// </summary>
[GlyphSupportsPlug(new Type[] { typeof(UnityEngine.HumanLimit), typeof(UnityEngine.Vector3) })]
[GlyphNode("Animation/HumanLimit/Center",
    100, 100, 0, 8, 0, 20, 0,
    false, false, false, true, null,
    functionSignature = "Center_Set")]
public class GlyphHumanLimitCenter : GlyphOp
{
    #region GlyphOp
    public HumanLimit _refTarget;

    [GlyphDataSocket(typeof(HumanLimit),
        true,
        "HumanLimit",
        (string)null,
        false,
        true,
        false,
        hasPriority = true)]
    public GlyphDataSocket _refTargetSocket;
    public object ResultGetData() { return _refTarget; }
    [GlyphDataPlug(typeof(HumanLimit), "ResultGetData", true, "HumanLimit")]
    public GlyphDataPlug result;

    // Before any socket input it is Vector3.zero, which is what center becomes if the socket stays
    // inactive.
    public Vector3 local_center;

    [GlyphDataSocket(typeof(Vector3),
        true,
        "center",
        "local_center",
        false,
        true,
        false)]
    public GlyphDataSocket centerSocket;

    #endregion
    #region Execute

    /***
     * <summary>[override] Execute op from input to output</summary>
     */
    public override GlyphExecutionPlug[] Execute(System.Object addl = null)
    {
        if (!_refTargetSocket.isItemActive)
            throw new GlyphInvalidDataException(_refTargetSocket);
        _refTarget = _refTargetSocket.GetData<UnityEngine.HumanLimit>();

        // Read before the write so the current input wins; swapping these steps would write the
        // previous run's value into center.
        if (centerSocket.isItemActive)
            local_center = centerSocket.GetData<UnityEngine.Vector3>();

        // Replaces all three components at once; there is no per-axis merge with the incoming
        // limit.
        _refTarget.center = local_center;

        return base.Execute(addl);
    }

    #endregion
    #region Tooltip

    /***
     * <summary>Generate tooltip for this node</summary>
     */
    public override string GetTooltip()
    {
        return "center\r\n\r\nThe default orientation of a bone when no muscle action is applied.\r\n\r\n";
    }

    #endregion
}
#endregion
#region Max
/// <summary>
/// Getter for max, returning the Vector3 field from the connected limit.
/// </summary>
[GlyphSupportsPlug(new Type[] { typeof(UnityEngine.HumanLimit) })]
[GlyphSupportsSocket(new Type[] { typeof(UnityEngine.Vector3) })]
[GlyphNode("Animation/HumanLimit/Max",
    100, 100, 0, 8, 0, 20, 0,
    false, false, false, true, null,
    functionSignature = "Max_Get")]
public class GlyphHumanLimitMax_Get : GlyphNoOp
{
    #region GlyphOp
    public HumanLimit _refTarget;

    [GlyphDataSocket(typeof(HumanLimit),
        true,
        "HumanLimit",
        (string)null,
        false,
        true,
        false,
        hasPriority = true)]
    public GlyphDataSocket _refTargetSocket;

    [GlyphDataPlug(typeof(Vector3),
        "max_GetData",
        true,
        "max",
        false,
        false)]
    public GlyphDataPlug maxPlug;

    #endregion
    #region GetData

    /***
     * <summary>Calculate plug data from the target</summary>
     */
    public object max_GetData()
    {
        // Same guard as the other getters: an inactive target throws rather than yielding a zero
        // vector.
        if (!_refTargetSocket.isItemActive)
            throw new GlyphInvalidDataException(_refTargetSocket);
        _refTarget = _refTargetSocket.GetData<UnityEngine.HumanLimit>();

        // Returns a boxed copy of the field, so the limit itself cannot be changed through this
        // plug.
        return _refTarget.max;
    }

    #endregion
    #region Tooltip

    /***
     * <summary>Generate tooltip for this node</summary>
     */
    public override string GetTooltip()
    {
        return "max\r\n\r\nThe maximum rotation away from the initial value that this muscle can apply.\r\n\r\n";
    }

    #endregion
}
/// <summary>
/// Setter for max; its result plug carries the changed copy of the limit.
/// </summary>
[GlyphSupportsPlug(new Type[] { typeof(UnityEngine.HumanLimit), typeof(UnityEngine.Vector3) })]
[GlyphNode("Animation/HumanLimit/Max",
    100, 100, 0, 8, 0, 20, 0,
    false, false, false, true, null,
    functionSignature = "Max_Set")]
public class GlyphHumanLimitMax : GlyphOp
{
    #region GlyphOp
    public HumanLimit _refTarget;

    [GlyphDataSocket(typeof(HumanLimit),
        true,
        "HumanLimit",
        (string)null,
        false,
        true,
        false,
        hasPriority = true)]
    public GlyphDataSocket _refTargetSocket;
    public object ResultGetData() { return _refTarget; }
    [GlyphDataPlug(typeof(HumanLimit), "ResultGetData", true, "HumanLimit")]
    public GlyphDataPlug result;

    // Fallback for max, (0,0,0) until the socket delivers a vector.
    public Vector3 local_max;

    [GlyphDataSocket(typeof(Vector3),
        true,
        "max",
        "local_max",
        false,
        true,
        false)]
    public GlyphDataSocket maxSocket;

    #endregion
    #region Execute

    /***
     * <summary>[override] Execute op from input to output</summary>
     */
    public override GlyphExecutionPlug[] Execute(System.Object addl = null)
    {
        if (!_refTargetSocket.isItemActive)
            throw new GlyphInvalidDataException(_refTargetSocket);
        _refTarget = _refTargetSocket.GetData<UnityEngine.HumanLimit>();

        // When inactive, the previous input or the zero default is reused for max.
        if (maxSocket.isItemActive)
            local_max = maxSocket.GetData<UnityEngine.Vector3>();

        // Only this copy of the limit changes.
        _refTarget.max = local_max;

        return base.Execute(addl);
    }

    #endregion
    #region Tooltip

    /***
     * <summary>Generate tooltip for this node</summary>
     */
    public override string GetTooltip()
    {
        return "max\r\n\r\nThe maximum rotation away from the initial value that this muscle can apply.\r\n\r\n";
    }

    #endregion
}
#endregion
#region Min
/// <summary>
/// Getter for min, returning the Vector3 field from the connected limit.
/// </summary>
[GlyphSupportsPlug(new Type[] { typeof(UnityEngine.HumanLimit) })]
[GlyphSupportsSocket(new Type[] { typeof(UnityEngine.Vector3) })]
[GlyphNode("Animation/HumanLimit/Min",
    100, 100, 0, 8, 0, 20, 0,
    false, false, false, true, null,
    functionSignature = "Min_Get")]
public class GlyphHumanLimitMin_Get : GlyphNoOp
{
    #region GlyphOp
    public HumanLimit _refTarget;

    [GlyphDataSocket(typeof(HumanLimit),
        true,
        "HumanLimit",
        (string)null,
        false,
        true,
        false,
        hasPriority = true)]
    public GlyphDataSocket _refTargetSocket;

    [GlyphDataPlug(typeof(Vector3),
        "min_GetData",
        true,
        "min",
        false,
        false)]
    public GlyphDataPlug minPlug;

    #endregion
    #region GetData

    /***
     * <summary>Calculate plug data from the target</summary>
     */
    public object min_GetData()
    {
        if (!_refTargetSocket.isItemActive)
            throw new GlyphInvalidDataException(_refTargetSocket);
        _refTarget = _refTargetSocket.GetData<UnityEngine.HumanLimit>();

        // Boxed copy of min, read at the moment the plug is asked.
        return _refTarget.min;
    }

    #endregion
    #region Tooltip

    /***
     * <summary>Generate tooltip for this node</summary>
     */
    public override string GetTooltip()
    {
        return
        "min\r\n\r\nThe maximum negative rotation away from the initial value that this muscle can apply.\r\n\r\n";
    }

    #endregion
}
/// <summary>
/// Setter for min, built the same way as the max setter.
/// </summary>
[GlyphSupportsPlug(new Type[] { typeof(UnityEngine.HumanLimit), typeof(UnityEngine.Vector3) })]
[GlyphNode("Animation/HumanLimit/Min",
    100, 100, 0, 8, 0, 20, 0,
    false, false, false, true, null,
    functionSignature = "Min_Set")]
public class GlyphHumanLimitMin : GlyphOp
{
    #region GlyphOp
    public HumanLimit _refTarget;

    [GlyphDataSocket(typeof(HumanLimit),
        true,
        "HumanLimit",
        (string)null,
        false,
        true,
        false,
        hasPriority = true)]
    public GlyphDataSocket _refTargetSocket;
    public object ResultGetData() { return _refTarget; }
    [GlyphDataPlug(typeof(HumanLimit), "ResultGetData", true, "HumanLimit")]
    public GlyphDataPlug result;

    // Fallback for min, (0,0,0) until the socket delivers a vector.
    public Vector3 local_min;

    [GlyphDataSocket(typeof(Vector3),
        true,
        "min",
        "local_min",
        false,
        true,
        false)]
    public GlyphDataSocket minSocket;

    #endregion
    #region Execute

    /***
     * <summary>[override] Execute op from input to output</summary>
     */
    public override GlyphExecutionPlug[] Execute(System.Object addl = null)
    {
        if (!_refTargetSocket.isItemActive)
            throw new GlyphInvalidDataException(_refTargetSocket);
        _refTarget = _refTargetSocket.GetData<UnityEngine.HumanLimit>();

        // The input is taken when active; otherwise local_min from an earlier run is written
        // again.
        if (minSocket.isItemActive)
            local_min = minSocket.GetData<UnityEngine.Vector3>();

        // Overwrites min on the node's copy only.
        _refTarget.min = local_min;

        return base.Execute(addl);
    }

    #endregion
    #region Tooltip

    /***
     * <summary>Generate tooltip for this node</summary>
     */
    public override string GetTooltip()
    {
        return
        "min\r\n\r\nThe maximum negative rotation away from the initial value that this muscle can apply.\r\n\r\n";
    }

    #endregion
}
#endregion
#region UseDefaultValues
/// <summary>
/// Getter for useDefaultValues, returning a bool read from the connected limit.
/// </summary>
[GlyphSupportsPlug(new Type[] { typeof(UnityEngine.HumanLimit) })]
[GlyphSupportsSocket(new Type[] { typeof(bool) })]
[GlyphNode("Animation/HumanLimit/UseDefaultValues",
    100, 100, 0, 8, 0, 20, 0,
    false, false, false, true, null,
    functionSignature = "UseDefaultValues_Get")]
public class GlyphHumanLimitUseDefaultValues_Get : GlyphNoOp
{
    #region GlyphOp
    public HumanLimit _refTarget;

    [GlyphDataSocket(typeof(HumanLimit),
        true,
        "HumanLimit",
        (string)null,
        false,
        true,
        false,
        hasPriority = true)]
    public GlyphDataSocket _refTargetSocket;

    [GlyphDataPlug(typeof(bool),
        "useDefaultValues_GetData",
        true,
        "useDefaultValues",
        false,
        false)]
    public GlyphDataPlug useDefaultValuesPlug;

    #endregion
    #region GetData

    /***
     * <summary>Calculate plug data from the target</summary>
     */
    public object useDefaultValues_GetData()
    {
        if (!_refTargetSocket.isItemActive)
            throw new GlyphInvalidDataException(_refTargetSocket);
        _refTarget = _refTargetSocket.GetData<UnityEngine.HumanLimit>();

        // Returned as a boxed bool, matching the plug's declared type.
        return _refTarget.useDefaultValues;
    }

    #endregion
    #region Tooltip

    /***
     * <summary>Generate tooltip for this node</summary>
     */
    public override string GetTooltip()
    {
        return "useDefaultValues\r\n\r\nShould this limit use the default values?\r\n\r\n";
    }

    #endregion
}
/// <summary>
/// Setter for useDefaultValues, following the same Execute order as the other setters.
/// </summary>
[GlyphSupportsPlug(new Type[] { typeof(UnityEngine.HumanLimit), typeof(bool) })]
[GlyphNode("Animation/HumanLimit/UseDefaultValues",
    100, 100, 0, 8, 0, 20, 0,
    false, false, false, true, null,
    functionSignature = "UseDefaultValues_Set")]
public class GlyphHumanLimitUseDefaultValues : GlyphOp
{
    #region GlyphOp
    public HumanLimit _refTarget;

    [GlyphDataSocket(typeof(HumanLimit),
        true,
        "HumanLimit",
        (string)null,
        false,
        true,
        false,
        hasPriority = true)]
    public GlyphDataSocket _refTargetSocket;
    public object ResultGetData() { return _refTarget; }
    [GlyphDataPlug(typeof(HumanLimit), "ResultGetData", true, "HumanLimit")]
    public GlyphDataPlug result;

    // Fallback for useDefaultValues; false until the socket delivers a value.
    public bool local_useDefaultValues;

    [GlyphDataSocket(typeof(bool),
        true,
        "useDefaultValues",
        "local_useDefaultValues",
        false,
        true,
        false)]
    public GlyphDataSocket useDefaultValuesSocket;

    #endregion
    #region Execute

    /***
     * <summary>[override] Execute op from input to output</summary>
     */
    public override GlyphExecutionPlug[] Execute(System.Object addl = null)
    {
        if (!_refTargetSocket.isItemActive)
            throw new GlyphInvalidDataException(_refTargetSocket);
        _refTarget = _refTargetSocket.GetData<UnityEngine.HumanLimit>();

        // When the socket is inactive the stored flag is written unchanged, so a node that never
        // received input sets useDefaultValues to false.
        if (useDefaultValuesSocket.isItemActive)
            local_useDefaultValues = useDefaultValuesSocket.GetData<bool>();

        // Changes only the node's copy; the result plug must be connected for the flag to take
        // effect downstream.
        _refTarget.useDefaultValues = local_useDefaultValues;

        return base.Execute(addl);
    }

    #endregion
    #region Tooltip

    /***
     * <summary>Generate tooltip for this node</summary>
     */
    public override string GetTooltip()
    {
        return "useDefaultValues\r\n\r\nShould this limit use the default values?\r\n\r\n";
    }

    #endregion
}
#endregion
#endregion
}
