/*
 * Wraps members of UnityEngine.Animator as graph nodes. Each class pairs a node attribute with
 * typed input sockets. It then has either an Execute override that calls or sets an Animator
 * member, or a data-plug method that reads one. Execute nodes throw GlyphInvalidDataException
 * unless the Animator socket is active, then copy each active input socket into its local_ field,
 * make the call, and return base.Execute(addl). Inputs whose socket is inactive keep the value
 * already in their local_ field, so values carry over between runs. Query results are cached in
 * retValue during Execute and handed out by ResultGetData, while the _Get nodes read the Animator
 * afresh each time their plug method is called.
 */
using System;

using UnityEngine;

using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    /// <summary>
    /// Node for the string-name overload of Animator.CrossFadeInFixedTime, where transition
    /// duration and state offset are in seconds. GlyphAnimatorCrossFadeInFixedTime_4 uses the same
    /// node path and differs here only in its functionSignature text and its int state input. The
    /// GlyphSupportsPlug type list follows the socket order: Animator first, then the five call
    /// arguments.
    /// </summary>
    [GlyphNode("Animation/Animator/CrossFadeInFixedTime", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "CrossFadeInFixedTime (stateName, fixedTransitionDuration, layer, fixedTimeOffset, normalizedTransitionTime)")]
    [GlyphSupportsPlug(new Type[] { typeof(UnityEngine.Animator), typeof(string), typeof(float), typeof(int), typeof(float), typeof(float) })]
    public class GlyphAnimatorCrossFadeInFixedTime_3 : GlyphOp
    {
        // Holds the Animator read on the latest Execute. It is overwritten on every run that
        // passes the target check.
        public UnityEngine.Animator _refTarget;
        // Required target input. Execute throws before reading any other socket when this one is
        // inactive, so a failed run leaves every local_ field unchanged.
        [GlyphDataSocket(typeof(UnityEngine.Animator), true, "Animator", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        // Backing value for stateNameSocket, whose attribute names this field. When the socket is
        // inactive the call uses whatever this field already holds, which is null if nothing ever
        // assigned it.
        public string local_stateName;
        [GlyphDataSocket(typeof(string), true, "stateName", "local_stateName", false, true, false)]
        public GlyphDataSocket stateNameSocket;
        // Seconds for this overload. For example, 0.25 asks for a quarter-second blend however
        // long the source state is.
        public float local_fixedTransitionDuration;
        [GlyphDataSocket(typeof(float), true, "fixedTransitionDuration", "local_fixedTransitionDuration", false, true, false)]
        public GlyphDataSocket fixedTransitionDurationSocket;
        // Layer index passed straight to the call. Like every local_ field it keeps its last
        // value, 0 if never assigned, when layerSocket is inactive.
        public int local_layer;
        [GlyphDataSocket(typeof(int), true, "layer", "local_layer", false, true, false)]
        public GlyphDataSocket layerSocket;
        // Start time inside the destination state, in seconds. For example, 1.5 begins the target
        // state one and a half seconds in.
        public float local_fixedTimeOffset;
        [GlyphDataSocket(typeof(float), true, "fixedTimeOffset", "local_fixedTimeOffset", false, true, false)]
        public GlyphDataSocket fixedTimeOffsetSocket;
        // Unlike the other two times, this one stays normalized even in the fixed-time overload.
        // It is a fraction of the transition, not seconds.
        public float local_normalizedTransitionTime;
        [GlyphDataSocket(typeof(float), true, "normalizedTransitionTime", "local_normalizedTransitionTime", false, true, false)]
        public GlyphDataSocket normalizedTransitionTimeSocket;

        // Order of work: validate the target, refresh each local_ only from an active socket, call
        // the Animator, then return base.Execute(addl) with addl unchanged. Example: if only
        // stateNameSocket ("Run") and fixedTransitionDurationSocket (0.3) are active, the call
        // gets "Run", 0.3, and the stored layer, fixedTimeOffset and normalizedTransitionTime. If
        // those were never assigned, that is "Run", 0.3, 0, 0, 0.
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // The target check comes first, so an unconnected Animator aborts the run before any
            // input is read or any local_ field changes.
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            // GetData is typed to Animator here, and the result is kept in _refTarget for the call
            // below.
            _refTarget = _refTargetSocket.GetData<UnityEngine.Animator>();
            // Each optional input is copied only when its socket is active. That guard is what
            // lets an inactive socket fall back to the value stored in the matching local_ field.
            if (stateNameSocket.isItemActive)
            {
                local_stateName = stateNameSocket.GetData<string>();
            }
            if (fixedTransitionDurationSocket.isItemActive)
            {
                local_fixedTransitionDuration = fixedTransitionDurationSocket.GetData<float>();
            }
            if (layerSocket.isItemActive)
            {
                local_layer = layerSocket.GetData<int>();
            }
            if (fixedTimeOffsetSocket.isItemActive)
            {
                local_fixedTimeOffset = fixedTimeOffsetSocket.GetData<float>();
            }
            if (normalizedTransitionTimeSocket.isItemActive)
            {
                local_normalizedTransitionTime = normalizedTransitionTimeSocket.GetData<float>();
            }
            // recipe to functionCall 
            _refTarget.CrossFadeInFixedTime(local_stateName, local_fixedTransitionDuration, local_layer, local_fixedTimeOffset, local_normalizedTransitionTime);
            // Reached only if the crossfade call returned normally. If that call throws,
            // base.Execute is skipped.
            return base.Execute(addl);
        }

        // Returns fixed help text whose first line states the overload Execute calls. If Execute
        // changes to another overload, change this text to match.
        public override string GetTooltip()
        {
            return "Void Animator.CrossFadeInFixedTime(String stateName, Float fixedTransitionDuration, Int layer, Float fixedTimeOffset, Float normalizedTransitionTime)\r\n\r\nCreates a crossfade from the current state to any other state using times in seconds.\r\n\r\nstateNameThe name of the state.\r\nstateHashNameThe hash name of the state.\r\nfixedTransitionDurationThe duration of the transition (in seconds).\r\nlayerThe layer where the crossfade occurs.\r\nfixedTimeOffsetThe time of the state (in seconds).\r\nnormalizedTransitionTimeThe time of the transition (normalized).\r\n";
        }
    }

    /// <summary>
    /// Hash variant of the fixed-time crossfade: the state is named by an int, such as one from
    /// Animator.StringToHash, instead of by string. All other inputs, their units and the fallback
    /// to stored values match GlyphAnimatorCrossFadeInFixedTime_3.
    /// </summary>
    [GlyphNode("Animation/Animator/CrossFadeInFixedTime", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "CrossFadeInFixedTime (stateHashName, fixedTransitionDuration, layer, fixedTimeOffset, normalizedTransitionTime)")]
    [GlyphSupportsPlug(new Type[] { typeof(UnityEngine.Animator), typeof(int), typeof(float), typeof(int), typeof(float), typeof(float) })]
    public class GlyphAnimatorCrossFadeInFixedTime_4 : GlyphOp
    {
        public UnityEngine.Animator _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.Animator), true, "Animator", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        // Backing int for stateHashNameSocket. When that socket is inactive the stored hash is
        // reused, 0 if none was ever stored.
        public int local_stateHashName;
        [GlyphDataSocket(typeof(int), true, "stateHashName", "local_stateHashName", false, true, false)]
        public GlyphDataSocket stateHashNameSocket;
        public float local_fixedTransitionDuration;
        [GlyphDataSocket(typeof(float), true, "fixedTransitionDuration", "local_fixedTransitionDuration", false, true, false)]
        public GlyphDataSocket fixedTransitionDurationSocket;
        public int local_layer;
        [GlyphDataSocket(typeof(int), true, "layer", "local_layer", false, true, false)]
        public GlyphDataSocket layerSocket;
        public float local_fixedTimeOffset;
        [GlyphDataSocket(typeof(float), true, "fixedTimeOffset", "local_fixedTimeOffset", false, true, false)]
        public GlyphDataSocket fixedTimeOffsetSocket;
        public float local_normalizedTransitionTime;
        [GlyphDataSocket(typeof(float), true, "normalizedTransitionTime", "local_normalizedTransitionTime", false, true, false)]
        public GlyphDataSocket normalizedTransitionTimeSocket;

        // Same sequence as the string variant. Because local_stateHashName is an int, C# overload
        // resolution binds the call below to the int overload of CrossFadeInFixedTime.
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // An inactive Animator socket throws here, before the hash or any time value is
            // touched.
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            // The target is re-read from its socket on every run, so rewiring the socket to
            // another Animator takes effect on the next Execute.
            _refTarget = _refTargetSocket.GetData<UnityEngine.Animator>();
            // Keeps the stored hash unless the socket is active. A graph that sets the hash once
            // and later disconnects it keeps crossfading to that same state.
            if (stateHashNameSocket.isItemActive)
            {
                local_stateHashName = stateHashNameSocket.GetData<int>();
            }
            if (fixedTransitionDurationSocket.isItemActive)
            {
                local_fixedTransitionDuration = fixedTransitionDurationSocket.GetData<float>();
            }
            if (layerSocket.isItemActive)
            {
                local_layer = layerSocket.GetData<int>();
            }
            if (fixedTimeOffsetSocket.isItemActive)
            {
                local_fixedTimeOffset = fixedTimeOffsetSocket.GetData<float>();
            }
            if (normalizedTransitionTimeSocket.isItemActive)
            {
                local_normalizedTransitionTime = normalizedTransitionTimeSocket.GetData<float>();
            }
            // recipe to functionCall 
            _refTarget.CrossFadeInFixedTime(local_stateHashName, local_fixedTransitionDuration, local_layer, local_fixedTimeOffset, local_normalizedTransitionTime);
            // Returns the base class result, with addl passed through unchanged.
            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return "Void Animator.CrossFadeInFixedTime(Int stateHashName, Float fixedTransitionDuration, Int layer, Float fixedTimeOffset, Float normalizedTransitionTime)\r\n\r\nCreates a crossfade from the current state to any other state using times in seconds.\r\n\r\nstateNameThe name of the state.\r\nstateHashNameThe hash name of the state.\r\nfixedTransitionDurationThe duration of the transition (in seconds).\r\nlayerThe layer where the crossfade occurs.\r\nfixedTimeOffsetThe time of the state (in seconds).\r\nnormalizedTransitionTimeThe time of the transition (normalized).\r\n";
        }
    }

    /// <summary>
    /// Name-based CrossFade. Unlike the InFixedTime nodes, duration and state offset are
    /// normalized, meaning fractions of a state's length rather than seconds. Example: for a state
    /// 2 seconds long, a normalizedTransitionDuration of 0.25 covers 0.5 seconds.
    /// </summary>
    [GlyphNode("Animation/Animator/CrossFade", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "CrossFade (stateName, normalizedTransitionDuration, layer, normalizedTimeOffset, normalizedTransitionTime)")]
    [GlyphSupportsPlug(new Type[] { typeof(UnityEngine.Animator), typeof(string), typeof(float), typeof(int), typeof(float), typeof(float) })]
    public class GlyphAnimatorCrossFade_3 : GlyphOp
    {
        public UnityEngine.Animator _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.Animator), true, "Animator", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        public string local_stateName;
        [GlyphDataSocket(typeof(string), true, "stateName", "local_stateName", false, true, false)]
        public GlyphDataSocket stateNameSocket;
        // A fraction, not seconds. Passing a seconds value here yields a blend whose real length
        // scales with the state's length.
        public float local_normalizedTransitionDuration;
        [GlyphDataSocket(typeof(float), true, "normalizedTransitionDuration", "local_normalizedTransitionDuration", false, true, false)]
        public GlyphDataSocket normalizedTransitionDurationSocket;
        public int local_layer;
        [GlyphDataSocket(typeof(int), true, "layer", "local_layer", false, true, false)]
        public GlyphDataSocket layerSocket;
        // Normalized start point in the destination state. For example, 0.5 begins it halfway
        // through.
        public float local_normalizedTimeOffset;
        [GlyphDataSocket(typeof(float), true, "normalizedTimeOffset", "local_normalizedTimeOffset", false, true, false)]
        public GlyphDataSocket normalizedTimeOffsetSocket;
        public float local_normalizedTransitionTime;
        [GlyphDataSocket(typeof(float), true, "normalizedTransitionTime", "local_normalizedTransitionTime", false, true, false)]
        public GlyphDataSocket normalizedTransitionTimeSocket;

        // Follows the same validate, copy-if-active, call, return sequence as the fixed-time
        // nodes. Only the Animator method and the meaning of the two time inputs differ.
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // Throws GlyphInvalidDataException for an inactive target, so nothing below runs and
            // no stored input is replaced.
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.Animator>();
            // Each socket is checked on its own. Any mix of active and inactive inputs is valid,
            // and the inactive ones contribute their stored values.
            if (stateNameSocket.isItemActive)
            {
                local_stateName = stateNameSocket.GetData<string>();
            }
            if (normalizedTransitionDurationSocket.isItemActive)
            {
                local_normalizedTransitionDuration = normalizedTransitionDurationSocket.GetData<float>();
            }
            if (layerSocket.isItemActive)
            {
                local_layer = layerSocket.GetData<int>();
            }
            if (normalizedTimeOffsetSocket.isItemActive)
            {
                local_normalizedTimeOffset = normalizedTimeOffsetSocket.GetData<float>();
            }
            if (normalizedTransitionTimeSocket.isItemActive)
            {
                local_normalizedTransitionTime = normalizedTransitionTimeSocket.GetData<float>();
            }
            // recipe to functionCall 
            _refTarget.CrossFade(local_stateName, local_normalizedTransitionDuration, local_layer, local_normalizedTimeOffset, local_normalizedTransitionTime);
            // Runs only after CrossFade has returned.
            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return "Void Animator.CrossFade(String stateName, Float normalizedTransitionDuration, Int layer, Float normalizedTimeOffset, Float normalizedTransitionTime)\r\n\r\nCreates a crossfade from the current state to any other state using normalized times.\r\n\r\nstateNameThe name of the state.\r\nstateHashNameThe hash name of the state.\r\nnormalizedTransitionDurationThe duration of the transition (normalized).\r\nlayerThe layer where the crossfade occurs.\r\nnormalizedTimeOffsetThe time of the state (normalized).\r\nnormalizedTransitionTimeThe time of the transition (normalized).\r\n";
        }
    }

    /// <summary>
    /// Hash variant of the normalized CrossFade. It pairs the int state identifier of
    /// GlyphAnimatorCrossFadeInFixedTime_4 with the normalized times of GlyphAnimatorCrossFade_3.
    /// </summary>
    [GlyphNode("Animation/Animator/CrossFade", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "CrossFade (stateHashName, normalizedTransitionDuration, layer, normalizedTimeOffset, normalizedTransitionTime)")]
    [GlyphSupportsPlug(new Type[] { typeof(UnityEngine.Animator), typeof(int), typeof(float), typeof(int), typeof(float), typeof(float) })]
    public class GlyphAnimatorCrossFade_4 : GlyphOp
    {
        public UnityEngine.Animator _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.Animator), true, "Animator", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        // Stored int hash. An inactive socket reuses it, 0 if never assigned.
        public int local_stateHashName;
        [GlyphDataSocket(typeof(int), true, "stateHashName", "local_stateHashName", false, true, false)]
        public GlyphDataSocket stateHashNameSocket;
        public float local_normalizedTransitionDuration;
        [GlyphDataSocket(typeof(float), true, "normalizedTransitionDuration", "local_normalizedTransitionDuration", false, true, false)]
        public GlyphDataSocket normalizedTransitionDurationSocket;
        public int local_layer;
        [GlyphDataSocket(typeof(int), true, "layer", "local_layer", false, true, false)]
        public GlyphDataSocket layerSocket;
        public float local_normalizedTimeOffset;
        [GlyphDataSocket(typeof(float), true, "normalizedTimeOffset", "local_normalizedTimeOffset", false, true, false)]
        public GlyphDataSocket normalizedTimeOffsetSocket;
        public float local_normalizedTransitionTime;
        [GlyphDataSocket(typeof(float), true, "normalizedTransitionTime", "local_normalizedTransitionTime", false, true, false)]
        public GlyphDataSocket normalizedTransitionTimeSocket;

        // Validates the target, copies active inputs, then calls the int overload of CrossFade,
        // chosen because local_stateHashName is an int.
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // Same guard as every node in this namespace: the Animator input must be active or the
            // run ends with an exception.
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.Animator>();
            if (stateHashNameSocket.isItemActive)
            {
                local_stateHashName = stateHashNameSocket.GetData<int>();
            }
            if (normalizedTransitionDurationSocket.isItemActive)
            {
                local_normalizedTransitionDuration = normalizedTransitionDurationSocket.GetData<float>();
            }
            if (layerSocket.isItemActive)
            {
                local_layer = layerSocket.GetData<int>();
            }
            if (normalizedTimeOffsetSocket.isItemActive)
            {
                local_normalizedTimeOffset = normalizedTimeOffsetSocket.GetData<float>();
            }
            if (normalizedTransitionTimeSocket.isItemActive)
            {
                local_normalizedTransitionTime = normalizedTransitionTimeSocket.GetData<float>();
            }
            // recipe to functionCall 
            _refTarget.CrossFade(local_stateHashName, local_normalizedTransitionDuration, local_layer, local_normalizedTimeOffset, local_normalizedTransitionTime);
            // Returned only after the crossfade call completes.
            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return "Void Animator.CrossFade(Int stateHashName, Float normalizedTransitionDuration, Int layer, Float normalizedTimeOffset, Float normalizedTransitionTime)\r\n\r\nCreates a crossfade from the current state to any other state using normalized times.\r\n\r\nstateNameThe name of the state.\r\nstateHashNameThe hash name of the state.\r\nnormalizedTransitionDurationThe duration of the transition (normalized).\r\nlayerThe layer where the crossfade occurs.\r\nnormalizedTimeOffsetThe time of the state (normalized).\r\nnormalizedTransitionTimeThe time of the transition (normalized).\r\n";
        }
    }

    /// <summary>
    /// Read-only node: it derives from GlyphNoOp and has no Execute override. It exposes the
    /// culling mode through cullingModePlug, whose attribute names cullingMode_GetData as the
    /// method supplying the value.
    /// </summary>
    [GlyphNode("Animation/Animator/CullingMode", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "CullingMode_Get")]
    [GlyphSupportsPlug(new Type[] { typeof(UnityEngine.Animator) }), GlyphSupportsSocket(new Type[] { typeof(UnityEngine.AnimatorCullingMode) })]
    public class GlyphAnimatorCullingMode_Get : GlyphNoOp
    {
        public UnityEngine.Animator _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.Animator), true, "Animator", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        // Output plug typed AnimatorCullingMode. The second attribute argument must stay equal to
        // the method name below.
        [GlyphDataPlug(typeof(UnityEngine.AnimatorCullingMode), "cullingMode_GetData", true, "cullingMode", false, false)]
        public GlyphDataPlug cullingModePlug;

        // Reads the property on each call instead of caching it, so two reads at different times
        // can differ. The enum comes back boxed because the return type is object.
        public object cullingMode_GetData()
        {
            // An inactive Animator socket throws rather than yielding a default culling mode.
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.Animator>();
            return _refTarget.cullingMode;
        }

        public override string GetTooltip()
        {
            return "cullingMode\r\n\r\nControls culling of this Animator component.\r\n\r\n";
        }
    }

    /// <summary>
    /// Write counterpart of GlyphAnimatorCullingMode_Get under the same node path. Here Execute
    /// assigns the property instead of calling a method.
    /// </summary>
    [GlyphNode("Animation/Animator/CullingMode", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "CullingMode_Set")]
    [GlyphSupportsPlug(new Type[] { typeof(UnityEngine.Animator), typeof(UnityEngine.AnimatorCullingMode) })]
    public class GlyphAnimatorCullingMode : GlyphOp
    {
        public UnityEngine.Animator _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.Animator), true, "Animator", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        // Mode to apply. An inactive socket reapplies the last stored mode, or
        // default(AnimatorCullingMode) if none was stored.
        public UnityEngine.AnimatorCullingMode local_cullingMode;
        [GlyphDataSocket(typeof(UnityEngine.AnimatorCullingMode), true, "cullingMode", "local_cullingMode", false, true, false)]
        public GlyphDataSocket cullingModeSocket;

        // Execute always writes cullingMode once the target check passes, even when
        // cullingModeSocket is inactive, in which case the stored value is written.
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.Animator>();
            // Only an active socket replaces the stored mode, so one run can set it and later runs
            // repeat it.
            if (cullingModeSocket.isItemActive)
            {
                local_cullingMode = cullingModeSocket.GetData<UnityEngine.AnimatorCullingMode>();
            }
            // recipe to functionCall
            _refTarget.cullingMode = local_cullingMode;
            // Returned after the property assignment.
            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return "cullingMode\r\n\r\nControls culling of this Animator component.\r\n\r\n";
        }
    }

    /// <summary>
    /// Read-only node exposing the avatar delta position as a Vector3 data plug. The value is
    /// fetched from the Animator each time the plug is read.
    /// </summary>
    [GlyphNode("Animation/Animator/DeltaPosition", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "DeltaPosition_Get")]
    [GlyphSupportsPlug(new Type[] { typeof(UnityEngine.Animator) }), GlyphSupportsSocket(new Type[] { typeof(UnityEngine.Vector3) })]
    public class GlyphAnimatorDeltaPosition_Get : GlyphNoOp
    {
        public UnityEngine.Animator _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.Animator), true, "Animator", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        [GlyphDataPlug(typeof(UnityEngine.Vector3), "deltaPosition_GetData", true, "deltaPosition", false, false)]
        public GlyphDataPlug deltaPositionPlug;

        // Boxes the Vector3 into object. Since the Animator is read at call time, when the plug is
        // read decides which frame's delta is returned.
        public object deltaPosition_GetData()
        {
            // Throws for an inactive target instead of returning Vector3.zero.
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.Animator>();
            return _refTarget.deltaPosition;
        }

        public override string GetTooltip()
        {
            return "deltaPosition\r\n\r\nGets the avatar delta position for the last evaluated frame.\r\n\r\n";
        }
    }

    /// <summary>
    /// Read-only node exposing the avatar delta rotation as a Quaternion data plug, read on demand
    /// like the delta position node.
    /// </summary>
    [GlyphNode("Animation/Animator/DeltaRotation", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "DeltaRotation_Get")]
    [GlyphSupportsPlug(new Type[] { typeof(UnityEngine.Animator) }), GlyphSupportsSocket(new Type[] { typeof(UnityEngine.Quaternion) })]
    public class GlyphAnimatorDeltaRotation_Get : GlyphNoOp
    {
        public UnityEngine.Animator _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.Animator), true, "Animator", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        [GlyphDataPlug(typeof(UnityEngine.Quaternion), "deltaRotation_GetData", true, "deltaRotation", false, false)]
        public GlyphDataPlug deltaRotationPlug;

        // Returns the Quaternion boxed as object. Each call re-reads the socket and the Animator.
        public object deltaRotation_GetData()
        {
            // Same target guard as the other plug methods, so an unconnected node throws when its
            // output is read.
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.Animator>();
            return _refTarget.deltaRotation;
        }

        public override string GetTooltip()
        {
            return "deltaRotation\r\n\r\nGets the avatar delta rotation for the last evaluated frame.\r\n\r\n";
        }
    }

    /// <summary>
    /// Read-only node exposing the float feetPivotActive through a data plug. It re-reads the
    /// Animator on every access.
    /// </summary>
    [GlyphNode("Animation/Animator/FeetPivotActive", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "FeetPivotActive_Get")]
    [GlyphSupportsPlug(new Type[] { typeof(UnityEngine.Animator) }), GlyphSupportsSocket(new Type[] { typeof(float) })]
    public class GlyphAnimatorFeetPivotActive_Get : GlyphNoOp
    {
        public UnityEngine.Animator _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.Animator), true, "Animator", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        [GlyphDataPlug(typeof(float), "feetPivotActive_GetData", true, "feetPivotActive", false, false)]
        public GlyphDataPlug feetPivotActivePlug;

        // Returns the float boxed as object, taken from the Animator current at the time of the
        // call.
        public object feetPivotActive_GetData()
        {
            // Throws when the Animator socket is inactive, before the property is read.
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.Animator>();
            return _refTarget.feetPivotActive;
        }

        public override string GetTooltip()
        {
            return "feetPivotActive\r\n\r\nBlends pivot point between body center of mass and feet pivot. At 0%, the blending point is body center of mass. At 100%, the blending point is feet pivot.\r\n\r\n";
        }
    }

    /// <summary>
    /// Write node for feetPivotActive. It shares the node path of GlyphAnimatorFeetPivotActive_Get
    /// but derives from GlyphOp and acts in Execute.
    /// </summary>
    [GlyphNode("Animation/Animator/FeetPivotActive", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "FeetPivotActive_Set")]
    [GlyphSupportsPlug(new Type[] { typeof(UnityEngine.Animator), typeof(float) })]
    public class GlyphAnimatorFeetPivotActive : GlyphOp
    {
        public UnityEngine.Animator _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.Animator), true, "Animator", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        // Example: a run with the socket active stores 0.5 here and applies it. A later run with
        // the socket inactive writes 0.5 again rather than leaving the property alone.
        public float local_feetPivotActive;
        [GlyphDataSocket(typeof(float), true, "feetPivotActive", "local_feetPivotActive", false, true, false)]
        public GlyphDataSocket feetPivotActiveSocket;

        // Validates the target, copies the input if active, assigns the property, then returns
        // base.Execute(addl).
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.Animator>();
            // Skipped when the socket is inactive, so the assignment below uses the stored value.
            if (feetPivotActiveSocket.isItemActive)
            {
                local_feetPivotActive = feetPivotActiveSocket.GetData<float>();
            }
            // recipe to functionCall
            _refTarget.feetPivotActive = local_feetPivotActive;
            // Returned after the assignment.
            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return "feetPivotActive\r\n\r\nBlends pivot point between body center of mass and feet pivot. At 0%, the blending point is body center of mass. At 100%, the blending point is feet pivot.\r\n\r\n";
        }
    }

    /// <summary>
    /// Unlike the _Get nodes, this query node is a GlyphOp. The lookup runs during Execute and is
    /// cached, so ResultGetData returns the transition info from the latest run, not the Animator's
    /// present state.
    /// </summary>
    [GlyphNode("Animation/Animator/GetAnimatorTransitionInfo", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "GetAnimatorTransitionInfo (layerIndex)")]
    [GlyphSupportsPlug(new Type[] { typeof(UnityEngine.Animator), typeof(int) }), GlyphSupportsSocket(new Type[] { typeof(UnityEngine.AnimatorTransitionInfo) })]
    public class GlyphAnimatorGetAnimatorTransitionInfo : GlyphOp
    {
        public UnityEngine.Animator _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.Animator), true, "Animator", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        // Layer queried by Execute. It stays at its last stored value, 0 if never assigned, when
        // layerIndexSocket is inactive.
        public int local_layerIndex;
        [GlyphDataSocket(typeof(int), true, "layerIndex", "local_layerIndex", false, true, false)]
        public GlyphDataSocket layerIndexSocket;
        // Struct snapshot from the latest Execute. Before any run it holds whatever the field
        // already held, default(AnimatorTransitionInfo) if nothing assigned it.
        public UnityEngine.AnimatorTransitionInfo retValue;
        // The attribute names ResultGetData as the method that supplies this plug's value.
        [GlyphDataPlug(typeof(UnityEngine.AnimatorTransitionInfo), "ResultGetData", true, "AnimatorTransitionInfo", false, false)]
        public GlyphDataPlug result;

        // Fills retValue before returning. Any reader of the result plug gets data only as fresh
        // as the latest successful Execute.
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.Animator>();
            // Copies the layer only from an active socket, otherwise the stored index is queried.
            if (layerIndexSocket.isItemActive)
            {
                local_layerIndex = layerIndexSocket.GetData<int>();
            }
            // recipe to functionCall
            retValue = _refTarget.GetAnimatorTransitionInfo(local_layerIndex);
            // Returned once retValue holds the new result.
            return base.Execute(addl);
        }

        // Does no validation and touches no Animator. Reading the plug before any Execute just
        // returns the cached field.
        public object ResultGetData()
        {
            return retValue;
        }

        public override string GetTooltip()
        {
            return "AnimatorTransitionInfo Animator.GetAnimatorTransitionInfo(Int layerIndex)\r\n\r\nSee IAnimatorControllerPlayable.GetAnimatorTransitionInfo.\r\n\r\nlayerIndex\r\n";
        }
    }

    /// <summary>
    /// Query node mapping a HumanBodyBones value to a Transform. It caches the result in Execute
    /// like the transition-info node.
    /// </summary>
    [GlyphNode("Animation/Animator/GetBoneTransform", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "GetBoneTransform (humanBoneId)")]
    [GlyphSupportsPlug(new Type[] { typeof(UnityEngine.Animator), typeof(UnityEngine.HumanBodyBones) }), GlyphSupportsSocket(new Type[] { typeof(UnityEngine.Transform) })]
    public class GlyphAnimatorGetBoneTransform : GlyphOp
    {
        public UnityEngine.Animator _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.Animator), true, "Animator", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        // Bone to look up. An inactive socket reuses the stored bone, or the enum's default value
        // if none was stored.
        public UnityEngine.HumanBodyBones local_humanBoneId;
        [GlyphDataSocket(typeof(UnityEngine.HumanBodyBones), true, "humanBoneId", "local_humanBoneId", false, true, false)]
        public GlyphDataSocket humanBoneIdSocket;
        // Cached reference from the latest run. Because Transform is a reference type, later reads
        // see that Transform's current state, though the lookup itself is not repeated.
        public UnityEngine.Transform retValue;
        [GlyphDataPlug(typeof(UnityEngine.Transform), "ResultGetData", true, "Transform", false, false)]
        public GlyphDataPlug result;

        // Validates the target, refreshes the bone id if its socket is active, performs the lookup
        // and stores it in retValue.
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.Animator>();
            if (humanBoneIdSocket.isItemActive)
            {
                local_humanBoneId = humanBoneIdSocket.GetData<UnityEngine.HumanBodyBones>();
            }
            // recipe to functionCall
            retValue = _refTarget.GetBoneTransform(local_humanBoneId);
            return base.Execute(addl);
        }

        // Hands out the cached Transform without re-running the lookup or checking the target.
        public object ResultGetData()
        {
            return retValue;
        }

        public override string GetTooltip()
        {
            return "Transform Animator.GetBoneTransform(HumanBodyBones humanBoneId)\r\n\r\nReturns transform mapped to this human bone id.\r\n\r\nhumanBoneIdThe human bone that is queried, see enum HumanBodyBones for a list of possible values.\r\n";
        }
    }

    /// <summary>
    /// Query node for GetBool by parameter name. GlyphAnimatorGetBool_1 shares its node path and
    /// takes an int id instead, and the functionSignature text differs.
    /// </summary>
    [GlyphNode("Animation/Animator/GetBool", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "GetBool (name)")]
    [GlyphSupportsPlug(new Type[] { typeof(UnityEngine.Animator), typeof(string) }), GlyphSupportsSocket(new Type[] { typeof(bool) })]
    public class GlyphAnimatorGetBool : GlyphOp
    {
        public UnityEngine.Animator _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.Animator), true, "Animator", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        // Parameter name passed to GetBool. When nameSocket is inactive the stored name is reused,
        // null if none was ever stored.
        public string local_name;
        [GlyphDataSocket(typeof(string), true, "name", "local_name", false, true, false)]
        public GlyphDataSocket nameSocket;
        // Result of the latest run. It stays false until a run assigns it, unless something else
        // set the field.
        public bool retValue;
        [GlyphDataPlug(typeof(bool), "ResultGetData", true, "Boolean", false, false)]
        public GlyphDataPlug result;

        // Reads the Animator bool during Execute and caches it. ResultGetData readers get the
        // value as of this run.
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.Animator>();
            // Only an active socket changes which parameter is read, so a stored name keeps being
            // queried after the socket goes inactive.
            if (nameSocket.isItemActive)
            {
                local_name = nameSocket.GetData<string>();
            }
            // recipe to functionCall
            retValue = _refTarget.GetBool(local_name);
            return base.Execute(addl);
        }

        // Returns the cached bool boxed as object. It performs no Animator access and no target
        // check.
        public object ResultGetData()
        {
            return retValue;
        }

        public override string GetTooltip()
        {
            return "Bool Animator.GetBool(String name)\r\n\r\nSee IAnimatorControllerPlayable.GetBool.\r\n\r\nname\r\nid\r\n";
        }
    }

    /// <summary>
    /// Id-based GetBool. It mirrors GlyphAnimatorGetBool but passes an int, so the int overload of
    /// Animator.GetBool is called.
    /// </summary>
    [GlyphNode("Animation/Animator/GetBool", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "GetBool (id)")]
    [GlyphSupportsPlug(new Type[] { typeof(UnityEngine.Animator), typeof(int) }), GlyphSupportsSocket(new Type[] { typeof(bool) })]
    public class GlyphAnimatorGetBool_1 : GlyphOp
    {
        public UnityEngine.Animator _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.Animator), true, "Animator", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        // Parameter id for the int overload. It is reused when idSocket is inactive, 0 if never
        // assigned.
        public int local_id;
        [GlyphDataSocket(typeof(int), true, "id", "local_id", false, true, false)]
        public GlyphDataSocket idSocket;
        public bool retValue;
        [GlyphDataPlug(typeof(bool), "ResultGetData", true, "Boolean", false, false)]
        public GlyphDataPlug result;

        // Same flow as the name variant: guard the target, copy the id if active, call GetBool,
        // cache the result, return base.Execute(addl).
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.Animator>();
            if (idSocket.isItemActive)
            {
                // Skipped when idSocket is inactive, leaving the stored id in place for the call.
                local_id = idSocket.GetData<int>();
            }
            // recipe to functionCall
            retValue = _refTarget.GetBool(local_id);
            return base.Execute(addl);
        }

        // Returns the bool from the latest Execute, boxed.
        public object ResultGetData()
        {
            return retValue;
        }

        // Fixed help text whose first line names the int overload used in Execute.
        public override string GetTooltip()
        {
            return "Bool Animator.GetBool(Int id)\r\n\r\nSee IAnimatorControllerPlayable.GetBool.\r\n\r\nname\r\nid\r\n";
        }
    }
}
