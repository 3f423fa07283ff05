/*
 * Wraps HumanPoseHandler.GetHumanPose and SetHumanPose as executable graph nodes. Each node
 * requires a handler on its priority socket and throws when that socket is inactive. It then
 * passes its own humanPoseValue field to the handler by reference. The getter's call fills that
 * field from the handled skeleton, and the setter's call applies it to the skeleton. Both nodes
 * expose the field through a humanPose plug whose method returns it boxed, so the plug shows the
 * state left by the last Execute.
 */
using System;
using UnityEngine;
using MiveRel;
using MiveRel.GlyphHammer;
namespace MiveRel.GlyphHammer
{
#region HumanPoseHandler
#region GetHumanPose
[GlyphSupportsPlug(new Type[] { typeof(UnityEngine.HumanPoseHandler) })]
[GlyphSupportsSocket(new Type[] { typeof(UnityEngine.HumanPose) })]
[GlyphNode("Animation/HumanPoseHandler/GetHumanPose",
    100, 100, 0, 8, 0, 20, 0,
    false, false, false, true, null,
    functionSignature = "GetHumanPose (humanPose)")]
public class GlyphHumanPoseHandlerGetHumanPose : GlyphOp
{
    #region GlyphOp
    public HumanPoseHandler _refTarget;

    [GlyphDataSocket(typeof(HumanPoseHandler),
        true,
        "HumanPoseHandler",
        (string)null,
        false,
        true,
        false,
        hasPriority = true)]
    public GlyphDataSocket _refTargetSocket;

    // Target of the ref call in Execute. It starts as the default HumanPose and is refilled on
    // each run.
    public HumanPose humanPoseValue;

    [GlyphDataPlug(typeof(HumanPose),
        "humanPoseGetData",
        true,
        "humanPose",
        false,
        false)]
    public GlyphDataPlug humanPosePlug;

    #endregion
    #region Execute

    /***
     * <summary>[override] Execute op from input to output</summary>
     */
    public override GlyphExecutionPlug[] Execute(System.Object addl = null)
    {
        if (!_refTargetSocket.isItemActive)
            throw new GlyphInvalidDataException(_refTargetSocket);
        _refTarget = _refTargetSocket.GetData<UnityEngine.HumanPoseHandler>();

        // Must run before the plug is read; reading humanPoseGetData before any Execute returns
        // the default pose, whose muscles array is null.
        _refTarget.GetHumanPose(ref humanPoseValue);

        return base.Execute(addl);
    }
    // HumanPose is a struct, so each read returns a boxed copy of the field, though the muscles
    // array inside that copy is still shared.
    public object humanPoseGetData()
    {
        return humanPoseValue;
    }

    #endregion
    #region Tooltip

    /***
     * <summary>Generate tooltip for this node</summary>
     */
    public override string GetTooltip()
    {
        return
        "Void HumanPoseHandler.GetHumanPose(HumanPose& humanPose)\r\n\r\nGets a human pose from the handled avatar skeleton.\r\n\r\nhumanPoseThe output human pose.\r\n";
    }

    #endregion
}
#endregion
#region SetHumanPose
[GlyphSupportsPlug(new Type[] { typeof(UnityEngine.HumanPoseHandler) })]
[GlyphSupportsSocket(new Type[] { typeof(UnityEngine.HumanPose) })]
[GlyphNode("Animation/HumanPoseHandler/SetHumanPose",
    100, 100, 0, 8, 0, 20, 0,
    false, false, false, true, null,
    functionSignature = "SetHumanPose (humanPose)")]
public class GlyphHumanPoseHandlerSetHumanPose : GlyphOp
{
    #region GlyphOp
    public HumanPoseHandler _refTarget;

    [GlyphDataSocket(typeof(HumanPoseHandler),
        true,
        "HumanPoseHandler",
        (string)null,
        false,
        true,
        false,
        hasPriority = true)]
    public GlyphDataSocket _refTargetSocket;

    // The pose handed to SetHumanPose by reference on each run.
    public HumanPose humanPoseValue;

    [GlyphDataPlug(typeof(HumanPose),
        "humanPoseGetData",
        true,
        "humanPose",
        false,
        false)]
    public GlyphDataPlug humanPosePlug;

    #endregion
    #region Execute

    /***
     * <summary>[override] Execute op from input to output</summary>
     */
    public override GlyphExecutionPlug[] Execute(System.Object addl = null)
    {
        if (!_refTargetSocket.isItemActive)
            throw new GlyphInvalidDataException(_refTargetSocket);
        _refTarget = _refTargetSocket.GetData<UnityEngine.HumanPoseHandler>();

        // Passed by ref, so whatever the handler call leaves in the argument stays in the field
        // and is what the plug returns afterwards.
        _refTarget.SetHumanPose(ref humanPoseValue);

        return base.Execute(addl);
    }
    // Returns the same field the handler was given, boxed as object.
    public object humanPoseGetData()
    {
        return humanPoseValue;
    }

    #endregion
    #region Tooltip

    /***
     * <summary>Generate tooltip for this node</summary>
     */
    public override string GetTooltip()
    {
        return
        "Void HumanPoseHandler.SetHumanPose(HumanPose& humanPose)\r\n\r\nSets a human pose on the handled avatar skeleton.\r\n\r\nhumanPoseThe human pose to be set.\r\n";
    }

    #endregion
}
#endregion
#endregion
}
