/*
 * Exposes members of Unity's AnimationClipPlayable and AnimationEvent as graph nodes, with one
 * class for each getter or setter. Every node reads its target from _refTargetSocket and throws
 * GlyphInvalidDataException when that socket is inactive. GlyphOp nodes do their work in Execute
 * and then pass control on through base.Execute. The AnimationClipPlayable getters cache their
 * result in retValue for a later ResultGetData call, so Execute must run first. GlyphNoOp nodes
 * have no Execute override here; they resolve their target each time their plug's named data
 * method is called. Setter nodes take the new value from a second socket and fall back to the
 * node's local_ field when that socket is inactive.
 */
using System.Linq;
using System;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.Audio;
using UnityEngine.Playables;
using UnityEngine.Animations;
namespace MiveRel.GlyphHammer
{
    /// <summary>
    /// Node that reads the clip held by an AnimationClipPlayable. As a GlyphOp, it fetches the clip
    /// during Execute and serves the stored result afterwards through the result plug.
    /// </summary>
    [GlyphSupportsPlug(typeof(AnimationClipPlayable))]
		[GlyphSupportsSocket(typeof(AnimationClip))]
		[GlyphNode("Animation/AnimationClipPlayable/GetAnimationClip", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "GetAnimationClip ()")]
		public class GlyphAnimationClipPlayableGetAnimationClip : GlyphOp
		{
			/// <summary>
			/// Last playable read from _refTargetSocket. It is overwritten on every Execute, so it
			/// reflects only the most recent run.
			/// </summary>
			public AnimationClipPlayable _refTarget;
			/// <summary>
			/// Target input. When it is inactive, Execute throws instead of calling into the
			/// playable.
			/// </summary>
			[GlyphDataSocket(typeof(AnimationClipPlayable), true, "AnimationClipPlayable", requireAttention: false, requireInspector: true, hasPriority = true)]
			public GlyphDataSocket _refTargetSocket;

			/// <summary>
			/// Result of the latest Execute. Until Execute has run, it stays at its default, which
			/// is null for an AnimationClip reference.
			/// </summary>
			public AnimationClip retValue;
			/// <summary>
			/// The plug names ResultGetData by string, so renaming that method would detach the
			/// plug from its data source.
			/// </summary>
			[GlyphDataPlug(typeof(AnimationClip), "ResultGetData", true, "AnimationClip", false, false)]
			public GlyphDataPlug result;

			/// <summary>
			/// The order matters: validate the socket, fetch the playable, call it, and only then
			/// return base.Execute. Execution plugs that follow therefore run with retValue already
			/// set.
			/// </summary>
			public override GlyphExecutionPlug[] Execute(System.Object addl = null)
			{
				// An inactive target socket aborts the node with an exception that carries the
				// socket, so GetAnimationClip is never called on a default playable.
				if (!_refTargetSocket.isItemActive)
					throw new GlyphInvalidDataException(_refTargetSocket);
				_refTarget = _refTargetSocket.GetData<AnimationClipPlayable>();
				retValue = _refTarget.GetAnimationClip();
				return base.Execute(addl);
			}

			/// <summary>
			/// Returns the cached value without reading the playable again. A read before Execute,
			/// or after the playable has changed, yields the earlier value.
			/// </summary>
			public System.Object ResultGetData()
			{
				return retValue;
			}

			/// <summary>
			/// The tooltip sections are separated by blank lines: the signature first, then the
			/// description, then an empty trailing section.
			/// </summary>
			public override string GetTooltip()
			{
				return "AnimationClip AnimationClipPlayable.GetAnimationClip()\r\n\r\nReturns the AnimationClip stored in the AnimationClipPlayable.\r\n\r\n";
			}

		}

    /// <summary>
    /// Uses the same cache-then-serve flow as the clip getter, but for the playable's Boolean foot
    /// IK flag.
    /// </summary>
    [GlyphSupportsPlug(typeof(AnimationClipPlayable))]
		[GlyphSupportsSocket(typeof(Boolean))]
		[GlyphNode("Animation/AnimationClipPlayable/GetApplyFootIK", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "GetApplyFootIK ()")]
		public class GlyphAnimationClipPlayableGetApplyFootIK : GlyphOp
		{
			public AnimationClipPlayable _refTarget;
			[GlyphDataSocket(typeof(AnimationClipPlayable), true, "AnimationClipPlayable", requireAttention: false, requireInspector: true, hasPriority = true)]
			public GlyphDataSocket _refTargetSocket;

			/// <summary>
			/// Defaults to false, so a read before Execute looks the same as a playable whose flag
			/// is off.
			/// </summary>
			public System.Boolean retValue;
			[GlyphDataPlug(typeof(Boolean), "ResultGetData", true, "Boolean", false, false)]
			public GlyphDataPlug result;

			public override GlyphExecutionPlug[] Execute(System.Object addl = null)
			{
				if (!_refTargetSocket.isItemActive)
					throw new GlyphInvalidDataException(_refTargetSocket);
				_refTarget = _refTargetSocket.GetData<AnimationClipPlayable>();
				// Assigning the struct to _refTarget copied it, so the call is made on that copy.
				// The value lands in retValue before base.Execute passes control on.
				retValue = _refTarget.GetApplyFootIK();
				return base.Execute(addl);
			}

			/// <summary>
			/// Boxes the cached Boolean into an object for the plug. Like the clip getter, it never
			/// refreshes from the playable.
			/// </summary>
			public System.Object ResultGetData()
			{
				return retValue;
			}

			public override string GetTooltip()
			{
				return "Bool AnimationClipPlayable.GetApplyFootIK()\r\n\r\nReturns the state of the ApplyFootIK flag.\r\n\r\n";
			}

		}

    /// <summary>
    /// Setter node that applies a Boolean to the playable's foot IK flag. It has no data plug, only
    /// the execution flow inherited from GlyphOp.
    /// </summary>
    [GlyphSupportsPlug(typeof(AnimationClipPlayable), typeof(Boolean))]
		[GlyphNode("Animation/AnimationClipPlayable/SetApplyFootIK", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SetApplyFootIK (value)")]
		public class GlyphAnimationClipPlayableSetApplyFootIK : GlyphOp
		{
			public AnimationClipPlayable _refTarget;
			[GlyphDataSocket(typeof(AnimationClipPlayable), true, "AnimationClipPlayable", requireAttention: false, requireInspector: true, hasPriority = true)]
			public GlyphDataSocket _refTargetSocket;

			/// <summary>
			/// Fallback value for the flag. The socket attribute below names this field, and
			/// Execute applies whatever it holds when valueSocket is inactive.
			/// </summary>
			public System.Boolean local_value;
			[GlyphDataSocket(typeof(Boolean), true, "value", "local_value", connectionRequired: true)]
			public GlyphDataSocket valueSocket;

			public override GlyphExecutionPlug[] Execute(System.Object addl = null)
			{
				if (!_refTargetSocket.isItemActive)
					throw new GlyphInvalidDataException(_refTargetSocket);
				_refTarget = _refTargetSocket.GetData<AnimationClipPlayable>();
				// Only an active valueSocket overwrites local_value. Otherwise the stored value is
				// reused; for example, a true fetched on an earlier run is applied again.
				if (valueSocket.isItemActive)
					local_value = valueSocket.GetData<Boolean>();
				// Runs before base.Execute, so nodes triggered after this one see the flag already
				// changed.
				_refTarget.SetApplyFootIK(local_value);
				return base.Execute(addl);
			}

			public override string GetTooltip()
			{
				// After the description, the parameter name is followed directly by its text, with
				// no separator between them.
				return "Void AnimationClipPlayable.SetApplyFootIK(Bool value)\r\n\r\nSets the value of the ApplyFootIK flag.\r\n\r\nvalueThe new value of the ApplyFootIK flag.\r\n";
			}

		}

    /// <summary>
    /// Read-only node for the AnimationEvent's animation state. As a GlyphNoOp, it does its work
    /// only when the plug asks for data.
    /// </summary>
    [GlyphSupportsPlug(typeof(AnimationEvent))]
		[GlyphSupportsSocket(typeof(AnimationState))]
		[GlyphNode("Animation/AnimationEvent/AnimationState", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "AnimationState_Get")]
		public class GlyphAnimationEventAnimationState_Get : GlyphNoOp
		{
			public AnimationEvent _refTarget;
			[GlyphDataSocket(typeof(AnimationEvent), true, "AnimationEvent", requireAttention: false, requireInspector: true, hasPriority = true)]
			public GlyphDataSocket _refTargetSocket;

			/// <summary>
			/// The plug calls animationState_GetData by name each time a consumer reads it, so no
			/// result field is kept.
			/// </summary>
			[GlyphDataPlug(typeof(AnimationState), "animationState_GetData", true, "animationState", false, false)]
			public GlyphDataPlug animationStatePlug;


			/// <summary>
			/// Validates the socket and reads the event again on every call, so the result follows
			/// the socket's current data. An inactive socket throws.
			/// </summary>
			public System.Object animationState_GetData()
			{
				if (!_refTargetSocket.isItemActive)
					throw new GlyphInvalidDataException(_refTargetSocket);
				_refTarget = _refTargetSocket.GetData<AnimationEvent>();
				return _refTarget.animationState;
			}

			public override string GetTooltip()
			{
				return "animationState\r\n\r\nThe animation state that fired this event (Read Only).\r\n\r\n";
			}

		}

    /// <summary>
    /// Getter for the clip info attached to an AnimationEvent, built like the other GlyphNoOp
    /// getters: it resolves on read and keeps no result field.
    /// </summary>
    [GlyphSupportsPlug(typeof(AnimationEvent))]
		[GlyphSupportsSocket(typeof(AnimatorClipInfo))]
		[GlyphNode("Animation/AnimationEvent/AnimatorClipInfo", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "AnimatorClipInfo_Get")]
		public class GlyphAnimationEventAnimatorClipInfo_Get : GlyphNoOp
		{
			public AnimationEvent _refTarget;
			[GlyphDataSocket(typeof(AnimationEvent), true, "AnimationEvent", requireAttention: false, requireInspector: true, hasPriority = true)]
			public GlyphDataSocket _refTargetSocket;

			[GlyphDataPlug(typeof(AnimatorClipInfo), "animatorClipInfo_GetData", true, "animatorClipInfo", false, false)]
			public GlyphDataPlug animatorClipInfoPlug;


			/// <summary>
			/// AnimatorClipInfo is a struct, so the value is boxed into the object return.
			/// </summary>
			public System.Object animatorClipInfo_GetData()
			{
				if (!_refTargetSocket.isItemActive)
					throw new GlyphInvalidDataException(_refTargetSocket);
				_refTarget = _refTargetSocket.GetData<AnimationEvent>();
				return _refTarget.animatorClipInfo;
			}

			public override string GetTooltip()
			{
				return "animatorClipInfo\r\n\r\nThe animator clip info related to this event (Read Only).\r\n\r\n";
			}

		}

    /// <summary>
    /// Getter for the animator state info carried by an AnimationEvent, using the same
    /// resolve-on-read pattern.
    /// </summary>
    [GlyphSupportsPlug(typeof(AnimationEvent))]
		[GlyphSupportsSocket(typeof(AnimatorStateInfo))]
		[GlyphNode("Animation/AnimationEvent/AnimatorStateInfo", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "AnimatorStateInfo_Get")]
		public class GlyphAnimationEventAnimatorStateInfo_Get : GlyphNoOp
		{
			public AnimationEvent _refTarget;
			[GlyphDataSocket(typeof(AnimationEvent), true, "AnimationEvent", requireAttention: false, requireInspector: true, hasPriority = true)]
			public GlyphDataSocket _refTargetSocket;

			[GlyphDataPlug(typeof(AnimatorStateInfo), "animatorStateInfo_GetData", true, "animatorStateInfo", false, false)]
			public GlyphDataPlug animatorStateInfoPlug;


			/// <summary>
			/// AnimatorStateInfo is also a struct and is boxed when returned as an object.
			/// </summary>
			public System.Object animatorStateInfo_GetData()
			{
				if (!_refTargetSocket.isItemActive)
					throw new GlyphInvalidDataException(_refTargetSocket);
				_refTarget = _refTargetSocket.GetData<AnimationEvent>();
				return _refTarget.animatorStateInfo;
			}

			public override string GetTooltip()
			{
				return "animatorStateInfo\r\n\r\nThe animator state info related to this event (Read Only).\r\n\r\n";
			}

		}

    /// <summary>
    /// Getter half of the float parameter pair. It shares its node path with the setter below and
    /// is distinguished by the _Get functionSignature.
    /// </summary>
    [GlyphSupportsPlug(typeof(AnimationEvent))]
		[GlyphSupportsSocket(typeof(System.Single))]
		[GlyphNode("Animation/AnimationEvent/FloatParameter", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "FloatParameter_Get")]
		public class GlyphAnimationEventFloatParameter_Get : GlyphNoOp
		{
			public AnimationEvent _refTarget;
			[GlyphDataSocket(typeof(AnimationEvent), true, "AnimationEvent", requireAttention: false, requireInspector: true, hasPriority = true)]
			public GlyphDataSocket _refTargetSocket;

			[GlyphDataPlug(typeof(System.Single), "floatParameter_GetData", true, "floatParameter", false, false)]
			public GlyphDataPlug floatParameterPlug;


			/// <summary>
			/// Boxes the float parameter. The plug declares Single as the type consumers should
			/// expect.
			/// </summary>
			public System.Object floatParameter_GetData()
			{
				if (!_refTargetSocket.isItemActive)
					throw new GlyphInvalidDataException(_refTargetSocket);
				_refTarget = _refTargetSocket.GetData<AnimationEvent>();
				return _refTarget.floatParameter;
			}

			public override string GetTooltip()
			{
				return "floatParameter\r\n\r\nFloat parameter that is stored in the event and will be sent to the function.\r\n\r\n";
			}

		}

    /// <summary>
    /// Setter half of the float pair. Its supports attribute lists the event type and Single
    /// together, and it registers under the same node path as the getter.
    /// </summary>
    [GlyphSupportsPlug(typeof(AnimationEvent), typeof(System.Single))]
		[GlyphNode("Animation/AnimationEvent/FloatParameter", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "FloatParameter_Set")]
		public class GlyphAnimationEventFloatParameter : GlyphOp
		{
			public AnimationEvent _refTarget;
			[GlyphDataSocket(typeof(AnimationEvent), true, "AnimationEvent", requireAttention: false, requireInspector: true, hasPriority = true)]
			public GlyphDataSocket _refTargetSocket;

			/// <summary>
			/// Holds the value to write. It is replaced only when floatParameterSocket is active;
			/// otherwise the value it already holds is written, which is 0 on a fresh node.
			/// </summary>
			public System.Single local_floatParameter;
			[GlyphDataSocket(typeof(System.Single), true, "floatParameter", "local_floatParameter", connectionRequired: true)]
			public GlyphDataSocket floatParameterSocket;


			/// <summary>
			/// Validates the target first, so an inactive event socket throws before the float
			/// socket is even consulted.
			/// </summary>
			public override GlyphExecutionPlug[] Execute(System.Object addl = null)
			{
				if (!_refTargetSocket.isItemActive)
					throw new GlyphInvalidDataException(_refTargetSocket);
				_refTarget = _refTargetSocket.GetData<AnimationEvent>();
				if (floatParameterSocket.isItemActive)
					local_floatParameter = floatParameterSocket.GetData<System.Single>();
				// Written before base.Execute. A FloatParameter getter that reads the same event
				// later in the flow sees this value.
				_refTarget.floatParameter = local_floatParameter;
				return base.Execute(addl);
			}

			public override string GetTooltip()
			{
				return "floatParameter\r\n\r\nFloat parameter that is stored in the event and will be sent to the function.\r\n\r\n";
			}

		}

    /// <summary>
    /// Getter for the name of the function the event will call, returned as the string reference
    /// stored in the event.
    /// </summary>
    [GlyphSupportsPlug(typeof(AnimationEvent))]
		[GlyphSupportsSocket(typeof(System.String))]
		[GlyphNode("Animation/AnimationEvent/FunctionName", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "FunctionName_Get")]
		public class GlyphAnimationEventFunctionName_Get : GlyphNoOp
		{
			public AnimationEvent _refTarget;
			[GlyphDataSocket(typeof(AnimationEvent), true, "AnimationEvent", requireAttention: false, requireInspector: true, hasPriority = true)]
			public GlyphDataSocket _refTargetSocket;

			[GlyphDataPlug(typeof(System.String), "functionName_GetData", true, "functionName", false, false)]
			public GlyphDataPlug functionNamePlug;


			/// <summary>
			/// Reads the event again on each call rather than caching, so a setter that runs in
			/// between is reflected in the next read.
			/// </summary>
			public System.Object functionName_GetData()
			{
				if (!_refTargetSocket.isItemActive)
					throw new GlyphInvalidDataException(_refTargetSocket);
				_refTarget = _refTargetSocket.GetData<AnimationEvent>();
				return _refTarget.functionName;
			}

			public override string GetTooltip()
			{
				return "functionName\r\n\r\nThe name of the function that will be called.\r\n\r\n";
			}

		}

    /// <summary>
    /// Setter for the event's function name. It follows the same socket-or-fallback rule as the
    /// other setters.
    /// </summary>
    [GlyphSupportsPlug(typeof(AnimationEvent), typeof(System.String))]
		[GlyphNode("Animation/AnimationEvent/FunctionName", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "FunctionName_Set")]
		public class GlyphAnimationEventFunctionName : GlyphOp
		{
			public AnimationEvent _refTarget;
			[GlyphDataSocket(typeof(AnimationEvent), true, "AnimationEvent", requireAttention: false, requireInspector: true, hasPriority = true)]
			public GlyphDataSocket _refTargetSocket;

			/// <summary>
			/// Fallback name. Execute writes whatever this field holds when functionNameSocket is
			/// inactive.
			/// </summary>
			public System.String local_functionName;
			[GlyphDataSocket(typeof(System.String), true, "functionName", "local_functionName", connectionRequired: true)]
			public GlyphDataSocket functionNameSocket;


			public override GlyphExecutionPlug[] Execute(System.Object addl = null)
			{
				if (!_refTargetSocket.isItemActive)
					throw new GlyphInvalidDataException(_refTargetSocket);
				_refTarget = _refTargetSocket.GetData<AnimationEvent>();
				if (functionNameSocket.isItemActive)
					local_functionName = functionNameSocket.GetData<System.String>();
				// Assigned before base.Execute, so the new name is in place for anything
				// downstream.
				_refTarget.functionName = local_functionName;
				return base.Execute(addl);
			}

			public override string GetTooltip()
			{
				return "functionName\r\n\r\nThe name of the function that will be called.\r\n\r\n";
			}

		}

    /// <summary>
    /// Getter for the event's integer parameter, resolved on read like the other AnimationEvent
    /// getters.
    /// </summary>
    [GlyphSupportsPlug(typeof(AnimationEvent))]
		[GlyphSupportsSocket(typeof(System.Int32))]
		[GlyphNode("Animation/AnimationEvent/IntParameter", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "IntParameter_Get")]
		public class GlyphAnimationEventIntParameter_Get : GlyphNoOp
		{
			public AnimationEvent _refTarget;
			[GlyphDataSocket(typeof(AnimationEvent), true, "AnimationEvent", requireAttention: false, requireInspector: true, hasPriority = true)]
			public GlyphDataSocket _refTargetSocket;

			[GlyphDataPlug(typeof(System.Int32), "intParameter_GetData", true, "intParameter", false, false)]
			public GlyphDataPlug intParameterPlug;


			/// <summary>
			/// The int is boxed into the object return. An inactive target socket throws rather
			/// than returning 0.
			/// </summary>
			public System.Object intParameter_GetData()
			{
				if (!_refTargetSocket.isItemActive)
					throw new GlyphInvalidDataException(_refTargetSocket);
				_refTarget = _refTargetSocket.GetData<AnimationEvent>();
				return _refTarget.intParameter;
			}

			public override string GetTooltip()
			{
				return "intParameter\r\n\r\nInt parameter that is stored in the event and will be sent to the function.\r\n\r\n";
			}

		}

    /// <summary>
    /// Setter for the integer parameter, paired with the getter above under one node path.
    /// </summary>
    [GlyphSupportsPlug(typeof(AnimationEvent), typeof(System.Int32))]
		[GlyphNode("Animation/AnimationEvent/IntParameter", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "IntParameter_Set")]
		public class GlyphAnimationEventIntParameter : GlyphOp
		{
			public AnimationEvent _refTarget;
			[GlyphDataSocket(typeof(AnimationEvent), true, "AnimationEvent", requireAttention: false, requireInspector: true, hasPriority = true)]
			public GlyphDataSocket _refTargetSocket;

			/// <summary>
			/// Fallback integer, 0 on a fresh node. It changes only when intParameterSocket is
			/// active during Execute.
			/// </summary>
			public System.Int32 local_intParameter;
			[GlyphDataSocket(typeof(System.Int32), true, "intParameter", "local_intParameter", connectionRequired: true)]
			public GlyphDataSocket intParameterSocket;


			public override GlyphExecutionPlug[] Execute(System.Object addl = null)
			{
				if (!_refTargetSocket.isItemActive)
					throw new GlyphInvalidDataException(_refTargetSocket);
				_refTarget = _refTargetSocket.GetData<AnimationEvent>();
				// Skipping the fetch when the socket is inactive means the previously stored value
				// is written again, not reset.
				if (intParameterSocket.isItemActive)
					local_intParameter = intParameterSocket.GetData<System.Int32>();
				_refTarget.intParameter = local_intParameter;
				return base.Execute(addl);
			}

			public override string GetTooltip()
			{
				return "intParameter\r\n\r\nInt parameter that is stored in the event and will be sent to the function.\r\n\r\n";
			}

		}

    /// <summary>
    /// Getter reporting whether an Animator component fired the event. It has no setter counterpart
    /// here.
    /// </summary>
    [GlyphSupportsPlug(typeof(AnimationEvent))]
		[GlyphSupportsSocket(typeof(System.Boolean))]
		[GlyphNode("Animation/AnimationEvent/IsFiredByAnimator", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "IsFiredByAnimator_Get")]
		public class GlyphAnimationEventIsFiredByAnimator_Get : GlyphNoOp
		{
			public AnimationEvent _refTarget;
			[GlyphDataSocket(typeof(AnimationEvent), true, "AnimationEvent", requireAttention: false, requireInspector: true, hasPriority = true)]
			public GlyphDataSocket _refTargetSocket;

			[GlyphDataPlug(typeof(System.Boolean), "isFiredByAnimator_GetData", true, "isFiredByAnimator", false, false)]
			public GlyphDataPlug isFiredByAnimatorPlug;


			/// <summary>
			/// Reads the flag live from the event on each request and boxes the Boolean.
			/// </summary>
			public System.Object isFiredByAnimator_GetData()
			{
				if (!_refTargetSocket.isItemActive)
					throw new GlyphInvalidDataException(_refTargetSocket);
				_refTarget = _refTargetSocket.GetData<AnimationEvent>();
				return _refTarget.isFiredByAnimator;
			}

			public override string GetTooltip()
			{
				return "isFiredByAnimator\r\n\r\nReturns true if this Animation event has been fired by an Animator component.\r\n\r\n";
			}

		}

    /// <summary>
    /// Counterpart getter reporting whether a legacy Animation component fired the event. It is
    /// likewise read-only.
    /// </summary>
    [GlyphSupportsPlug(typeof(AnimationEvent))]
		[GlyphSupportsSocket(typeof(System.Boolean))]
		[GlyphNode("Animation/AnimationEvent/IsFiredByLegacy", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "IsFiredByLegacy_Get")]
		public class GlyphAnimationEventIsFiredByLegacy_Get : GlyphNoOp
		{
			public AnimationEvent _refTarget;
			[GlyphDataSocket(typeof(AnimationEvent), true, "AnimationEvent", requireAttention: false, requireInspector: true, hasPriority = true)]
			public GlyphDataSocket _refTargetSocket;

			[GlyphDataPlug(typeof(System.Boolean), "isFiredByLegacy_GetData", true, "isFiredByLegacy", false, false)]
			public GlyphDataPlug isFiredByLegacyPlug;


			/// <summary>
			/// Same validate-fetch-return sequence as the other getters; only the property read
			/// differs.
			/// </summary>
			public System.Object isFiredByLegacy_GetData()
			{
				if (!_refTargetSocket.isItemActive)
					throw new GlyphInvalidDataException(_refTargetSocket);
				_refTarget = _refTargetSocket.GetData<AnimationEvent>();
				return _refTarget.isFiredByLegacy;
			}

			public override string GetTooltip()
			{
				return "isFiredByLegacy\r\n\r\nReturns true if this Animation event has been fired by an Animation component.\r\n\r\n";
			}

		}

    /// <summary>
    /// Getter for the event's SendMessageOptions, which the plug exposes as that enum type.
    /// </summary>
    [GlyphSupportsPlug(typeof(AnimationEvent))]
		[GlyphSupportsSocket(typeof(UnityEngine.SendMessageOptions))]
		[GlyphNode("Animation/AnimationEvent/MessageOptions", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "MessageOptions_Get")]
		public class GlyphAnimationEventMessageOptions_Get : GlyphNoOp
		{
			public AnimationEvent _refTarget;
			[GlyphDataSocket(typeof(AnimationEvent), true, "AnimationEvent", requireAttention: false, requireInspector: true, hasPriority = true)]
			public GlyphDataSocket _refTargetSocket;

			[GlyphDataPlug(typeof(UnityEngine.SendMessageOptions), "messageOptions_GetData", true, "messageOptions", false, false)]
			public GlyphDataPlug messageOptionsPlug;


			/// <summary>
			/// The enum value is boxed, so consumers unbox it as SendMessageOptions.
			/// </summary>
			public System.Object messageOptions_GetData()
			{
				if (!_refTargetSocket.isItemActive)
					throw new GlyphInvalidDataException(_refTargetSocket);
				_refTarget = _refTargetSocket.GetData<AnimationEvent>();
				return _refTarget.messageOptions;
			}

			public override string GetTooltip()
			{
				return "messageOptions\r\n\r\nFunction call options.\r\n\r\n";
			}

		}

    /// <summary>
    /// Setter for the message options, paired with the getter above under the same node path.
    /// </summary>
    [GlyphSupportsPlug(typeof(AnimationEvent), typeof(UnityEngine.SendMessageOptions))]
		[GlyphNode("Animation/AnimationEvent/MessageOptions", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "MessageOptions_Set")]
		public class GlyphAnimationEventMessageOptions : GlyphOp
		{
			public AnimationEvent _refTarget;
			[GlyphDataSocket(typeof(AnimationEvent), true, "AnimationEvent", requireAttention: false, requireInspector: true, hasPriority = true)]
			public GlyphDataSocket _refTargetSocket;

			/// <summary>
			/// Fallback option. On a fresh node it is the enum's zero value, and it is written
			/// whenever messageOptionsSocket is inactive.
			/// </summary>
			public UnityEngine.SendMessageOptions local_messageOptions;
			[GlyphDataSocket(typeof(UnityEngine.SendMessageOptions), true, "messageOptions", "local_messageOptions", connectionRequired: true)]
			public GlyphDataSocket messageOptionsSocket;


			public override GlyphExecutionPlug[] Execute(System.Object addl = null)
			{
				if (!_refTargetSocket.isItemActive)
					throw new GlyphInvalidDataException(_refTargetSocket);
				_refTarget = _refTargetSocket.GetData<AnimationEvent>();
				if (messageOptionsSocket.isItemActive)
					local_messageOptions = messageOptionsSocket.GetData<UnityEngine.SendMessageOptions>();
				// Applied before base.Execute, consistent with the other setters.
				_refTarget.messageOptions = local_messageOptions;
				return base.Execute(addl);
			}

			public override string GetTooltip()
			{
				return "messageOptions\r\n\r\nFunction call options.\r\n\r\n";
			}

		}

    /// <summary>
    /// Getter for the Unity object reference stored in the event, returned as the reference it
    /// holds.
    /// </summary>
    [GlyphSupportsPlug(typeof(AnimationEvent))]
		[GlyphSupportsSocket(typeof(UnityEngine.Object))]
		[GlyphNode("Animation/AnimationEvent/ObjectReferenceParameter", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "ObjectReferenceParameter_Get")]
		public class GlyphAnimationEventObjectReferenceParameter_Get : GlyphNoOp
		{
			public AnimationEvent _refTarget;
			[GlyphDataSocket(typeof(AnimationEvent), true, "AnimationEvent", requireAttention: false, requireInspector: true, hasPriority = true)]
			public GlyphDataSocket _refTargetSocket;

			[GlyphDataPlug(typeof(UnityEngine.Object), "objectReferenceParameter_GetData", true, "objectReferenceParameter", false, false)]
			public GlyphDataPlug objectReferenceParameterPlug;


			/// <summary>
			/// Validates the socket and reads the reference on each call. No field on the node
			/// keeps the result.
			/// </summary>
			public System.Object objectReferenceParameter_GetData()
			{
				if (!_refTargetSocket.isItemActive)
					throw new GlyphInvalidDataException(_refTargetSocket);
				_refTarget = _refTargetSocket.GetData<AnimationEvent>();
				return _refTarget.objectReferenceParameter;
			}

			public override string GetTooltip()
			{
				return "objectReferenceParameter\r\n\r\nObject reference parameter that is stored in the event and will be sent to the function.\r\n\r\n";
			}

		}

    /// <summary>
    /// Setter for the object reference parameter. Its socket and fallback field are typed as
    /// UnityEngine.Object.
    /// </summary>
    [GlyphSupportsPlug(typeof(AnimationEvent), typeof(UnityEngine.Object))]
		[GlyphNode("Animation/AnimationEvent/ObjectReferenceParameter", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "ObjectReferenceParameter_Set")]
		public class GlyphAnimationEventObjectReferenceParameter : GlyphOp
		{
			public AnimationEvent _refTarget;
			[GlyphDataSocket(typeof(AnimationEvent), true, "AnimationEvent", requireAttention: false, requireInspector: true, hasPriority = true)]
			public GlyphDataSocket _refTargetSocket;

			/// <summary>
			/// Fallback reference, written when objectReferenceParameterSocket is inactive. It
			/// holds whatever was last fetched.
			/// </summary>
			public UnityEngine.Object local_objectReferenceParameter;
			[GlyphDataSocket(typeof(UnityEngine.Object), true, "objectReferenceParameter", connectionRequired: true)]
			public GlyphDataSocket objectReferenceParameterSocket;


			public override GlyphExecutionPlug[] Execute(System.Object addl = null)
			{
				if (!_refTargetSocket.isItemActive)
					throw new GlyphInvalidDataException(_refTargetSocket);
				_refTarget = _refTargetSocket.GetData<AnimationEvent>();
				// Only an active socket replaces the stored reference before it is assigned to the
				// event.
				if (objectReferenceParameterSocket.isItemActive)
					local_objectReferenceParameter = objectReferenceParameterSocket.GetData<UnityEngine.Object>();
				_refTarget.objectReferenceParameter = local_objectReferenceParameter;
				return base.Execute(addl);
			}

			public override string GetTooltip()
			{
				return "objectReferenceParameter\r\n\r\nObject reference parameter that is stored in the event and will be sent to the function.\r\n\r\n";
			}

		}

    /// <summary>
    /// Getter for the event's string parameter, resolved on read like the functionName getter.
    /// </summary>
    [GlyphSupportsPlug(typeof(AnimationEvent))]
		[GlyphSupportsSocket(typeof(System.String))]
		[GlyphNode("Animation/AnimationEvent/StringParameter", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "StringParameter_Get")]
		public class GlyphAnimationEventStringParameter_Get : GlyphNoOp
		{
			public AnimationEvent _refTarget;
			[GlyphDataSocket(typeof(AnimationEvent), true, "AnimationEvent", requireAttention: false, requireInspector: true, hasPriority = true)]
			public GlyphDataSocket _refTargetSocket;

			[GlyphDataPlug(typeof(System.String), "stringParameter_GetData", true, "stringParameter", false, false)]
			public GlyphDataPlug stringParameterPlug;


			/// <summary>
			/// Returns the stored string reference directly. An inactive target socket throws
			/// instead.
			/// </summary>
			public System.Object stringParameter_GetData()
			{
				if (!_refTargetSocket.isItemActive)
					throw new GlyphInvalidDataException(_refTargetSocket);
				_refTarget = _refTargetSocket.GetData<AnimationEvent>();
				return _refTarget.stringParameter;
			}

			public override string GetTooltip()
			{
				return "stringParameter\r\n\r\nString parameter that is stored in the event and will be sent to the function.\r\n\r\n";
			}

		}

    /// <summary>
    /// Setter for the string parameter, paired with the getter above under one node path.
    /// </summary>
    [GlyphSupportsPlug(typeof(AnimationEvent), typeof(System.String))]
		[GlyphNode("Animation/AnimationEvent/StringParameter", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "StringParameter_Set")]
		public class GlyphAnimationEventStringParameter : GlyphOp
		{
			public AnimationEvent _refTarget;
			[GlyphDataSocket(typeof(AnimationEvent), true, "AnimationEvent", requireAttention: false, requireInspector: true, hasPriority = true)]
			public GlyphDataSocket _refTargetSocket;

			/// <summary>
			/// Fallback string. Execute writes its current content when stringParameterSocket is
			/// inactive.
			/// </summary>
			public System.String local_stringParameter;
			[GlyphDataSocket(typeof(System.String), true, "stringParameter", "local_stringParameter", connectionRequired: true)]
			public GlyphDataSocket stringParameterSocket;


			public override GlyphExecutionPlug[] Execute(System.Object addl = null)
			{
				if (!_refTargetSocket.isItemActive)
					throw new GlyphInvalidDataException(_refTargetSocket);
				_refTarget = _refTargetSocket.GetData<AnimationEvent>();
				if (stringParameterSocket.isItemActive)
					local_stringParameter = stringParameterSocket.GetData<System.String>();
				// Written before base.Execute returns the execution plugs, so later nodes read the
				// updated parameter.
				_refTarget.stringParameter = local_stringParameter;
				return base.Execute(addl);
			}

			public override string GetTooltip()
			{
				return "stringParameter\r\n\r\nString parameter that is stored in the event and will be sent to the function.\r\n\r\n";
			}

		}
}
