/*
 * Get and set graph nodes for the three fields of a UnityEngine.HumanPose: bodyPosition,
 * bodyRotation and the muscles array. Setters run in Execute: they require the pose on the
 * priority socket and throw when it is inactive. They copy the pose into their own field and
 * overwrite one field with the value socket's input or the stored local value. They then offer the
 * copy through the result plug. Getters derive from GlyphNoOp and read their field from the
 * connected pose each time the plug is asked. The muscles pair passes an array reference instead
 * of a value.
 */
using System;
using UnityEngine;
using MiveRel;
using MiveRel.GlyphHammer;
namespace MiveRel.GlyphHammer
{
#region HumanPose
#region BodyPosition
[GlyphSupportsPlug(new Type[] { typeof(UnityEngine.HumanPose) })]
[GlyphSupportsSocket(new Type[] { typeof(UnityEngine.Vector3) })]
[GlyphNode("Animation/HumanPose/BodyPosition",
    100, 100, 0, 8, 0, 20, 0,
    false, false, false, true, null,
    functionSignature = "BodyPosition_Get")]
public class GlyphHumanPoseBodyPosition_Get : GlyphNoOp
{
    #region GlyphOp
    // Scratch copy of the pose, replaced on every plug read.
    public HumanPose _refTarget;

    [GlyphDataSocket(typeof(HumanPose),
        true,
        "HumanPose",
        (string)null,
        false,
        true,
        false,
        hasPriority = true)]
    public GlyphDataSocket _refTargetSocket;

    [GlyphDataPlug(typeof(Vector3),
        "bodyPosition_GetData",
        true,
        "bodyPosition",
        false,
        false)]
    public GlyphDataPlug bodyPositionPlug;

    #endregion
    #region GetData

    /***
     * <summary>Calculate plug data from the target</summary>
     */
    public object bodyPosition_GetData()
    {
        // The plug read fails with GlyphInvalidDataException when no active pose is connected.
        if (!_refTargetSocket.isItemActive)
            throw new GlyphInvalidDataException(_refTargetSocket);
        _refTarget = _refTargetSocket.GetData<UnityEngine.HumanPose>();

        // Vector3 is returned boxed, so callers get a copy of the position.
        return _refTarget.bodyPosition;
    }

    #endregion
    #region Tooltip

    /***
     * <summary>Generate tooltip for this node</summary>
     */
    public override string GetTooltip()
    {
        return "bodyPosition\r\n\r\nThe human body position for that pose.\r\n\r\n";
    }

    #endregion
}
[GlyphSupportsPlug(new Type[] { typeof(UnityEngine.HumanPose), typeof(UnityEngine.Vector3) })]
[GlyphNode("Animation/HumanPose/BodyPosition",
    100, 100, 0, 8, 0, 20, 0,
    false, false, false, true, null,
    functionSignature = "BodyPosition_Set")]
public class GlyphHumanPoseBodyPosition : GlyphOp
{
    #region GlyphOp
    // HumanPose is a struct, so writing to this copy leaves the upstream pose unchanged; the
    // change travels only through the result plug.
    public HumanPose _refTarget;

    [GlyphDataSocket(typeof(HumanPose),
        true,
        "HumanPose",
        (string)null,
        false,
        true,
        false,
        hasPriority = true)]
    public GlyphDataSocket _refTargetSocket;
    public object ResultGetData() { return _refTarget; }
    [GlyphDataPlug(typeof(HumanPose), "ResultGetData", true, "HumanPose")]
    public GlyphDataPlug result;

    // Fallback position, Vector3.zero before any input arrives.
    public Vector3 local_bodyPosition;

    [GlyphDataSocket(typeof(Vector3),
        true,
        "bodyPosition",
        "local_bodyPosition",
        false,
        true,
        false)]
    public GlyphDataSocket bodyPositionSocket;

    #endregion
    #region Execute

    /***
     * <summary>[override] Execute op from input to output</summary>
     */
    public override GlyphExecutionPlug[] Execute(System.Object addl = null)
    {
        if (!_refTargetSocket.isItemActive)
            throw new GlyphInvalidDataException(_refTargetSocket);
        _refTarget = _refTargetSocket.GetData<UnityEngine.HumanPose>();

        // An active socket replaces the fallback; an inactive one leaves the last received
        // position in place.
        if (bodyPositionSocket.isItemActive)
            local_bodyPosition = bodyPositionSocket.GetData<UnityEngine.Vector3>();

        // Written after the input read so the fresh value, not the previous one, lands in the
        // pose.
        _refTarget.bodyPosition = local_bodyPosition;

        return base.Execute(addl);
    }

    #endregion
    #region Tooltip

    /***
     * <summary>Generate tooltip for this node</summary>
     */
    public override string GetTooltip()
    {
        return "bodyPosition\r\n\r\nThe human body position for that pose.\r\n\r\n";
    }

    #endregion
}
#endregion
#region BodyRotation
[GlyphSupportsPlug(new Type[] { typeof(UnityEngine.HumanPose) })]
[GlyphSupportsSocket(new Type[] { typeof(UnityEngine.Quaternion) })]
[GlyphNode("Animation/HumanPose/BodyRotation",
    100, 100, 0, 8, 0, 20, 0,
    false, false, false, true, null,
    functionSignature = "BodyRotation_Get")]
public class GlyphHumanPoseBodyRotation_Get : GlyphNoOp
{
    #region GlyphOp
    // Scratch copy of the pose for the rotation getter.
    public HumanPose _refTarget;

    [GlyphDataSocket(typeof(HumanPose),
        true,
        "HumanPose",
        (string)null,
        false,
        true,
        false,
        hasPriority = true)]
    public GlyphDataSocket _refTargetSocket;

    [GlyphDataPlug(typeof(Quaternion),
        "bodyRotation_GetData",
        true,
        "bodyRotation",
        false,
        false)]
    public GlyphDataPlug bodyRotationPlug;

    #endregion
    #region GetData

    /***
     * <summary>Calculate plug data from the target</summary>
     */
    public object bodyRotation_GetData()
    {
        if (!_refTargetSocket.isItemActive)
            throw new GlyphInvalidDataException(_refTargetSocket);
        _refTarget = _refTargetSocket.GetData<UnityEngine.HumanPose>();

        // Returns the Quaternion boxed; it is a copy of the pose's rotation.
        return _refTarget.bodyRotation;
    }

    #endregion
    #region Tooltip

    /***
     * <summary>Generate tooltip for this node</summary>
     */
    public override string GetTooltip()
    {
        return "bodyRotation\r\n\r\nThe human body orientation for that pose.\r\n\r\n";
    }

    #endregion
}
[GlyphSupportsPlug(new Type[] { typeof(UnityEngine.HumanPose), typeof(UnityEngine.Quaternion) })]
[GlyphNode("Animation/HumanPose/BodyRotation",
    100, 100, 0, 8, 0, 20, 0,
    false, false, false, true, null,
    functionSignature = "BodyRotation_Set")]
public class GlyphHumanPoseBodyRotation : GlyphOp
{
    #region GlyphOp
    public HumanPose _refTarget;

    [GlyphDataSocket(typeof(HumanPose),
        true,
        "HumanPose",
        (string)null,
        false,
        true,
        false,
        hasPriority = true)]
    public GlyphDataSocket _refTargetSocket;
    public object ResultGetData() { return _refTarget; }
    [GlyphDataPlug(typeof(HumanPose), "ResultGetData", true, "HumanPose")]
    public GlyphDataPlug result;

    // Before any input this is the default Quaternion with all four components 0, not the identity
    // rotation, and that is what an inactive socket writes.
    public Quaternion local_bodyRotation;

    [GlyphDataSocket(typeof(Quaternion),
        true,
        "bodyRotation",
        "local_bodyRotation",
        false,
        true,
        false)]
    public GlyphDataSocket bodyRotationSocket;

    #endregion
    #region Execute

    /***
     * <summary>[override] Execute op from input to output</summary>
     */
    public override GlyphExecutionPlug[] Execute(System.Object addl = null)
    {
        if (!_refTargetSocket.isItemActive)
            throw new GlyphInvalidDataException(_refTargetSocket);
        _refTarget = _refTargetSocket.GetData<UnityEngine.HumanPose>();

        // Reuses the last received rotation when the socket is inactive.
        if (bodyRotationSocket.isItemActive)
            local_bodyRotation = bodyRotationSocket.GetData<UnityEngine.Quaternion>();

        // Sets only the node's copy; the original pose keeps its rotation.
        _refTarget.bodyRotation = local_bodyRotation;

        return base.Execute(addl);
    }

    #endregion
    #region Tooltip

    /***
     * <summary>Generate tooltip for this node</summary>
     */
    public override string GetTooltip()
    {
        return "bodyRotation\r\n\r\nThe human body orientation for that pose.\r\n\r\n";
    }

    #endregion
}
#endregion
#region Muscles
[GlyphSupportsPlug(new Type[] { typeof(UnityEngine.HumanPose) })]
[GlyphSupportsSocket(new Type[] { typeof(float) })]
[GlyphNode("Animation/HumanPose/Muscles",
    100, 100, 0, 8, 0, 20, 0,
    false, false, false, true, null,
    functionSignature = "Muscles_Get")]
public class GlyphHumanPoseMuscles_Get : GlyphNoOp
{
    #region GlyphOp
    public HumanPose _refTarget;

    [GlyphDataSocket(typeof(HumanPose),
        true,
        "HumanPose",
        (string)null,
        false,
        true,
        false,
        hasPriority = true)]
    public GlyphDataSocket _refTargetSocket;

    // The plug is declared with element type float and marked as an array connector, while the
    // method returns the whole float array.
    [GlyphDataPlug(typeof(float),
        "muscles_GetData",
        true,
        "muscles",
        false,
        false,
        isArrayConnector = true)]
    public GlyphDataPlug musclesPlug;

    #endregion
    #region GetData

    /***
     * <summary>Calculate plug data from the target</summary>
     */
    public object muscles_GetData()
    {
        // Same guard as the other getters: no active pose, no muscles.
        if (!_refTargetSocket.isItemActive)
            throw new GlyphInvalidDataException(_refTargetSocket);
        _refTarget = _refTargetSocket.GetData<UnityEngine.HumanPose>();

        // Returns the pose's own array, not a copy, so a downstream node that changes its elements
        // changes them in the pose as well.
        return _refTarget.muscles;
    }

    #endregion
    #region Tooltip

    /***
     * <summary>Generate tooltip for this node</summary>
     */
    public override string GetTooltip()
    {
        return "muscles\r\n\r\nThe array of muscle values for that pose.\r\n\r\n";
    }

    #endregion
}
[GlyphSupportsPlug(new Type[] { typeof(UnityEngine.HumanPose), typeof(float) })]
[GlyphNode("Animation/HumanPose/Muscles",
    100, 100, 0, 8, 0, 20, 0,
    false, false, false, true, null,
    functionSignature = "Muscles_Set")]
public class GlyphHumanPoseMuscles : GlyphOp
{
    #region GlyphOp
    public HumanPose _refTarget;

    [GlyphDataSocket(typeof(HumanPose),
        true,
        "HumanPose",
        (string)null,
        false,
        true,
        false,
        hasPriority = true)]
    public GlyphDataSocket _refTargetSocket;
    public object ResultGetData() { return _refTarget; }
    [GlyphDataPlug(typeof(HumanPose), "ResultGetData", true, "HumanPose")]
    public GlyphDataPlug result;

    // Null until the socket delivers an array; if the socket has never been active, null is
    // written into muscles.
    public float[] local_muscles;

    // Unlike the other value sockets in these files, the fourth argument here is null, so no local
    // field is named in the attribute.
    [GlyphDataSocket(typeof(float[]),
        true,
        "muscles",
        (string)null,
        false,
        true,
        false,
        isArrayConnector = true)]
    public GlyphDataSocket musclesSocket;

    #endregion
    #region Execute

    /***
     * <summary>[override] Execute op from input to output</summary>
     */
    public override GlyphExecutionPlug[] Execute(System.Object addl = null)
    {
        if (!_refTargetSocket.isItemActive)
            throw new GlyphInvalidDataException(_refTargetSocket);
        _refTarget = _refTargetSocket.GetData<UnityEngine.HumanPose>();

        // The array from the socket is stored by reference, not copied.
        if (musclesSocket.isItemActive)
            local_muscles = musclesSocket.GetData<float[]>();

        // The pose now shares this array with whatever supplied it, so later element changes by
        // either side show up in both.
        _refTarget.muscles = local_muscles;

        return base.Execute(addl);
    }

    #endregion
    #region Tooltip

    /***
     * <summary>Generate tooltip for this node</summary>
     */
    public override string GetTooltip()
    {
        return "muscles\r\n\r\nThe array of muscle values for that pose.\r\n\r\n";
    }

    #endregion
}
#endregion
#endregion
}
