/*
 * Exposes two twist settings of a UnityEngine.HumanDescription as graph nodes: a setter for
 * upperArmTwist, and a getter and a setter for upperLegTwist. When a setter executes, it reads the
 * description from its priority socket and takes the float from its value socket if that socket is
 * active. Otherwise it reuses its stored local value. It then writes that value into its own copy
 * and offers the copy through the result plug. The getter does nothing on execution; its plug
 * method reads the field on demand from the connected target.
 */
using System;
using UnityEngine;
using MiveRel;
using MiveRel.GlyphHammer;
namespace MiveRel.GlyphHammer
{
#region HumanDescription
#region UpperArmTwist
[GlyphSupportsPlug(new Type[] { typeof(UnityEngine.HumanDescription), typeof(float) })]
[GlyphNode("Animation/HumanDescription/UpperArmTwist",
    100, 100, 0, 8, 0, 20, 0,
    false, false, false, true, null,
    functionSignature = "UpperArmTwist_Set")]
public class GlyphHumanDescriptionUpperArmTwist : GlyphOp
{
    #region GlyphOp
    // The node's own copy of the description. HumanDescription is a struct, so the assignment in
    // Execute changes only this copy, and later nodes see the change only through the result plug.
    public HumanDescription _refTarget;

    [GlyphDataSocket(typeof(HumanDescription),
        true,
        "HumanDescription",
        (string)null,
        false,
        true,
        false,
        hasPriority = true)]
    public GlyphDataSocket _refTargetSocket;
    // Returns the copy boxed as object; before the first Execute it is the default struct.
    public object ResultGetData() { return _refTarget; }
    [GlyphDataPlug(typeof(HumanDescription), "ResultGetData", true, "HumanDescription")]
    public GlyphDataPlug result;

    // Fallback written when the upperArmTwist socket is inactive. It keeps the last value read
    // from that socket, so a socket that goes inactive repeats the previous input; before any
    // input it is 0.
    public float local_upperArmTwist;

    [GlyphDataSocket(typeof(float),
        true,
        "upperArmTwist",
        "local_upperArmTwist",
        false,
        true,
        false)]
    public GlyphDataSocket upperArmTwistSocket;

    #endregion
    #region Execute

    /***
     * <summary>[override] Execute op from input to output</summary>
     */
    public override GlyphExecutionPlug[] Execute(System.Object addl = null)
    {
        // A connected target is required; without one the node throws before any field is touched,
        // so the copy and the local value keep their previous contents.
        if (!_refTargetSocket.isItemActive)
            throw new GlyphInvalidDataException(_refTargetSocket);
        _refTarget = _refTargetSocket.GetData<UnityEngine.HumanDescription>();

        if (upperArmTwistSocket.isItemActive)
            local_upperArmTwist = upperArmTwistSocket.GetData<float>();

        // Runs after both reads, so the written value is either the fresh input or the fallback.
        // With the socket inactive and local_upperArmTwist at 0.5, upperArmTwist becomes 0.5.
        _refTarget.upperArmTwist = local_upperArmTwist;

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
        "upperArmTwist\r\n\r\nDefines how the lower arm's roll/twisting is distributed between the shoulder and elbow joints.\r\n\r\n";
    }

    #endregion
}
#endregion
#region UpperLegTwist
[GlyphSupportsPlug(new Type[] { typeof(UnityEngine.HumanDescription) })]
[GlyphSupportsSocket(new Type[] { typeof(float) })]
[GlyphNode("Animation/HumanDescription/UpperLegTwist",
    100, 100, 0, 8, 0, 20, 0,
    false, false, false, true, null,
    functionSignature = "UpperLegTwist_Get")]
public class GlyphHumanDescriptionUpperLegTwist_Get : GlyphNoOp
{
    #region GlyphOp
    public HumanDescription _refTarget;

    [GlyphDataSocket(typeof(HumanDescription),
        true,
        "HumanDescription",
        (string)null,
        false,
        true,
        false,
        hasPriority = true)]
    public GlyphDataSocket _refTargetSocket;

    // Names upperLegTwist_GetData as a string, so renaming that method means changing this
    // argument too; the float type here matches what the method returns.
    [GlyphDataPlug(typeof(float),
        "upperLegTwist_GetData",
        true,
        "upperLegTwist",
        false,
        false)]
    public GlyphDataPlug upperLegTwistPlug;

    #endregion
    #region GetData

    /***
     * <summary>Calculate plug data from the target</summary>
     */
    public object upperLegTwist_GetData()
    {
        // Runs each time the plug is read, not in Execute, so it reflects the currently connected
        // description; an unconnected target throws here instead.
        if (!_refTargetSocket.isItemActive)
            throw new GlyphInvalidDataException(_refTargetSocket);
        _refTarget = _refTargetSocket.GetData<UnityEngine.HumanDescription>();

        return _refTarget.upperLegTwist;
    }

    #endregion
    #region Tooltip

    /***
     * <summary>Generate tooltip for this node</summary>
     */
    public override string GetTooltip()
    {
        return
        "upperLegTwist\r\n\r\nDefines how the upper leg's roll/twisting is distributed between the thigh and knee joints.\r\n\r\n";
    }

    #endregion
}
[GlyphSupportsPlug(new Type[] { typeof(UnityEngine.HumanDescription), typeof(float) })]
[GlyphNode("Animation/HumanDescription/UpperLegTwist",
    100, 100, 0, 8, 0, 20, 0,
    false, false, false, true, null,
    functionSignature = "UpperLegTwist_Set")]
public class GlyphHumanDescriptionUpperLegTwist : GlyphOp
{
    #region GlyphOp
    public HumanDescription _refTarget;

    [GlyphDataSocket(typeof(HumanDescription),
        true,
        "HumanDescription",
        (string)null,
        false,
        true,
        false,
        hasPriority = true)]
    public GlyphDataSocket _refTargetSocket;
    public object ResultGetData() { return _refTarget; }
    [GlyphDataPlug(typeof(HumanDescription), "ResultGetData", true, "HumanDescription")]
    public GlyphDataPlug result;

    // Same fallback rule as the upper-arm setter: the last socket value, or 0 before any.
    public float local_upperLegTwist;

    [GlyphDataSocket(typeof(float),
        true,
        "upperLegTwist",
        "local_upperLegTwist",
        false,
        true,
        false)]
    public GlyphDataSocket upperLegTwistSocket;

    #endregion
    #region Execute

    /***
     * <summary>[override] Execute op from input to output</summary>
     */
    public override GlyphExecutionPlug[] Execute(System.Object addl = null)
    {
        if (!_refTargetSocket.isItemActive)
            throw new GlyphInvalidDataException(_refTargetSocket);
        _refTarget = _refTargetSocket.GetData<UnityEngine.HumanDescription>();

        if (upperLegTwistSocket.isItemActive)
            local_upperLegTwist = upperLegTwistSocket.GetData<float>();

        // Only the node's copy changes; the upstream description keeps its old upperLegTwist.
        _refTarget.upperLegTwist = local_upperLegTwist;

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
        "upperLegTwist\r\n\r\nDefines how the upper leg's roll/twisting is distributed between the thigh and knee joints.\r\n\r\n";
    }

    #endregion
}
#endregion
#endregion
}
