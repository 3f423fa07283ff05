/*
 * Wraps the normalizedTime, speed, time, weight and wrapMode properties of Unity's AnimationState,
 * plus its RemoveMixingTransform method, as graph nodes, with one read node and one write node per
 * property. Each read node is a GlyphNoOp whose data plug calls a *_GetData method. That method
 * pulls the AnimationState from the priority socket and returns the property boxed as object. Each
 * write node is a GlyphOp whose Execute pulls the target, may refresh a local_ field from its
 * value socket, writes that field to the target and then returns base.Execute(addl). Both kinds
 * throw GlyphInvalidDataException when the target socket holds no active item.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	/// <summary>
	/// Read node for normalizedTime: it has no execution step of its own, and its value is produced
	/// on demand through normalizedTimePlug.
	/// </summary>
	[GlyphSupportsSocket(new Type[] { typeof(float) })]
	[GlyphNodeAttribute("Animation/AnimationState/NormalizedTime", 100, 100, 0u, 8, 0u, 20u, 0u, false, false, false, true, null, functionSignature="NormalizedTime_Get")]
	[GlyphSupportsPlug(new Type[] { typeof(AnimationState) })]
	public class GlyphAnimationStateNormalizedTime_Get : GlyphNoOp
	{
		// Overwritten with the socket's item on every read, so it only reflects the target seen by
		// the latest call.
		public AnimationState _refTarget;
		[GlyphDataSocketAttribute(typeof(AnimationState), true, "AnimationState", null, false, true, false, hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		// The plug names its getter by the string "normalizedTime_GetData", so renaming that
		// method means changing this string too.
		[GlyphDataPlugAttribute(typeof(float), "normalizedTime_GetData", true, "normalizedTime", false, false)]
		public GlyphDataPlug normalizedTimePlug;

		// function return data

		public object normalizedTime_GetData()
		{
			// The target is required: an inactive socket aborts the read with an exception that
			// carries the socket, instead of returning a default value.
			if (!_refTargetSocket.isItemActive)
			{ 
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<AnimationState>();
		
			// Returned as a boxed float because the getter's return type is object.
			return _refTarget.normalizedTime;
		}

		// Fixed text whose parts are separated by \r\n line breaks; the read and write nodes for
		// normalizedTime return the same string.
		public override string GetTooltip()
		{
			return "normalizedTime\r\n\r\nThe normalized time of the animation.\r\n\r\n";
		}

	}

	/// <summary>
	/// Write node for normalizedTime; unlike the read node it is a GlyphOp and does its work inside
	/// Execute.
	/// </summary>
	[GlyphSupportsPlug(new Type[] { typeof(AnimationState), typeof(float) })]
	[GlyphNodeAttribute("Animation/AnimationState/NormalizedTime", 100, 100, 0u, 8, 0u, 20u, 0u, false, false, false, true, null, functionSignature="NormalizedTime_Set")]
	public class GlyphAnimationStateNormalizedTime : GlyphOp
	{
		public AnimationState _refTarget;
		// Only the target socket sets hasPriority; the value socket below does not.
		[GlyphDataSocketAttribute(typeof(AnimationState), true, "AnimationState", null, false, true, false, hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		// Holds the value written to the target; the socket attribute below names this field, and
		// the field keeps its last value between runs.
		public float local_normalizedTime;
		[GlyphDataSocketAttribute(typeof(float), true, "normalizedTime", "local_normalizedTime", false, true, false)]
		public GlyphDataSocket normalizedTimeSocket;


		public override GlyphExecutionPlug[] Execute(object addl=null)
		{
			// The target is checked and fetched before the value, so a missing target throws even
			// when normalizedTimeSocket is connected.
			if (!_refTargetSocket.isItemActive)
			{ 
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<AnimationState>();

			// When the value socket is inactive the field is not refreshed, so the previous value
			// is written again: 0f on a node that never received one, or 0.5f if an earlier run
			// read 0.5f from the socket.
			if (normalizedTimeSocket.isItemActive)
				local_normalizedTime = normalizedTimeSocket.GetData<float>();
			_refTarget.normalizedTime = local_normalizedTime;

			// The base result is returned unchanged, so this node's outgoing execution plugs are
			// whatever GlyphOp.Execute yields after the write.
			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return "normalizedTime\r\n\r\nThe normalized time of the animation.\r\n\r\n";
		}
	}
	/// <summary>
	/// Action node that calls RemoveMixingTransform on the target with a Transform argument; unlike
	/// the property nodes it has no read counterpart.
	/// </summary>
	[GlyphSupportsPlug(new Type[] { typeof(AnimationState), typeof(Transform) })]
	[GlyphNodeAttribute("Animation/AnimationState/RemoveMixingTransform", 100, 100, 0u, 8, 0u, 20u, 0u, false, false, false, true, null, functionSignature="RemoveMixingTransform (mix)")]
	public class GlyphAnimationStateRemoveMixingTransform : GlyphOp
	{
		public AnimationState _refTarget;
		[GlyphDataSocketAttribute(typeof(AnimationState), true, "AnimationState", null, false, true, false, hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		// Unlike the float fields, this field is not named by its socket attribute, which passes
		// null in that position.
		public Transform local_mix;
		[GlyphDataSocketAttribute(typeof(Transform), true, "mix", null, false, true, false)]
		public GlyphDataSocket mixSocket;


		public override GlyphExecutionPlug[] Execute(object addl=null)
		{
			if (!_refTargetSocket.isItemActive)
			{ 
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<AnimationState>();

			// If mixSocket is inactive, local_mix keeps its previous Transform, or null on a node
			// that never received one, and that value is still passed to RemoveMixingTransform.
			if (mixSocket.isItemActive)
				local_mix = mixSocket.GetData<Transform>();

			_refTarget.RemoveMixingTransform(local_mix);

			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return "Void AnimationState.RemoveMixingTransform(Transform mix)\r\n\r\nRemoves a transform which should be animated.\r\n\r\nmix\r\n";
		}
	}

	/// <summary>
	/// Read node for speed, built the same way as the normalizedTime read node.
	/// </summary>
	[GlyphSupportsSocket(new Type[] { typeof(float) })]
	[GlyphNodeAttribute("Animation/AnimationState/Speed", 100, 100, 0u, 8, 0u, 20u, 0u, false, false, false, true, null, functionSignature="Speed_Get")]
	[GlyphSupportsPlug(new Type[] { typeof(AnimationState) })]
	public class GlyphAnimationStateSpeed_Get : GlyphNoOp
	{
		public AnimationState _refTarget;
		[GlyphDataSocketAttribute(typeof(AnimationState), true, "AnimationState", null, false, true, false, hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		[GlyphDataPlugAttribute(typeof(float), "speed_GetData", true, "speed", false, false)]
		public GlyphDataPlug speedPlug;

		// function return data

		public object speed_GetData()
		{
			if (!_refTargetSocket.isItemActive)
			{ 
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<AnimationState>();
		
			// Returns the target's speed boxed as object; per the tooltip, 1 is normal playback
			// speed.
			return _refTarget.speed;
		}

		public override string GetTooltip()
		{
			return "speed\r\n\r\nThe playback speed of the animation. 1 is normal playback speed.\r\n\r\n";
		}

	}

	[GlyphSupportsPlug(new Type[] { typeof(AnimationState), typeof(float) })]
	[GlyphNodeAttribute("Animation/AnimationState/Speed", 100, 100, 0u, 8, 0u, 20u, 0u, false, false, false, true, null, functionSignature="Speed_Set")]
	public class GlyphAnimationStateSpeed : GlyphOp
	{
		public AnimationState _refTarget;
		[GlyphDataSocketAttribute(typeof(AnimationState), true, "AnimationState", null, false, true, false, hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		// Defaults to 0f, so a node that never receives a value through speedSocket sets the speed
		// to 0f rather than to the normal speed of 1.
		public float local_speed;
		[GlyphDataSocketAttribute(typeof(float), true, "speed", "local_speed", false, true, false)]
		public GlyphDataSocket speedSocket;


		public override GlyphExecutionPlug[] Execute(object addl=null)
		{
			if (!_refTargetSocket.isItemActive)
			{ 
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<AnimationState>();

			if (speedSocket.isItemActive)
				local_speed = speedSocket.GetData<float>();
			_refTarget.speed = local_speed;

			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return "speed\r\n\r\nThe playback speed of the animation. 1 is normal playback speed.\r\n\r\n";
		}
	}

	/// <summary>
	/// Read node for time; each pull of the plug reads the target's current time, because nothing
	/// but the target reference is kept.
	/// </summary>
	[GlyphSupportsSocket(new Type[] { typeof(float) })]
	[GlyphNodeAttribute("Animation/AnimationState/Time", 100, 100, 0u, 8, 0u, 20u, 0u, false, false, false, true, null, functionSignature="Time_Get")]
	[GlyphSupportsPlug(new Type[] { typeof(AnimationState) })]
	public class GlyphAnimationStateTime_Get : GlyphNoOp
	{
		public AnimationState _refTarget;
		[GlyphDataSocketAttribute(typeof(AnimationState), true, "AnimationState", null, false, true, false, hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		[GlyphDataPlugAttribute(typeof(float), "time_GetData", true, "time", false, false)]
		public GlyphDataPlug timePlug;

		// function return data

		public object time_GetData()
		{
			if (!_refTargetSocket.isItemActive)
			{ 
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<AnimationState>();
		
			return _refTarget.time;
		}

		public override string GetTooltip()
		{
			return "time\r\n\r\nThe current time of the animation.\r\n\r\n";
		}

	}

	[GlyphSupportsPlug(new Type[] { typeof(AnimationState), typeof(float) })]
	[GlyphNodeAttribute("Animation/AnimationState/Time", 100, 100, 0u, 8, 0u, 20u, 0u, false, false, false, true, null, functionSignature="Time_Set")]
	public class GlyphAnimationStateTime : GlyphOp
	{
		public AnimationState _refTarget;
		[GlyphDataSocketAttribute(typeof(AnimationState), true, "AnimationState", null, false, true, false, hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		// Falls back to its last value when timeSocket is inactive: after a run that read 2.0f, a
		// later run with the socket inactive writes 2.0f again.
		public float local_time;
		[GlyphDataSocketAttribute(typeof(float), true, "time", "local_time", false, true, false)]
		public GlyphDataSocket timeSocket;


		public override GlyphExecutionPlug[] Execute(object addl=null)
		{
			if (!_refTargetSocket.isItemActive)
			{ 
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<AnimationState>();

			if (timeSocket.isItemActive)
				local_time = timeSocket.GetData<float>();
			_refTarget.time = local_time;

			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return "time\r\n\r\nThe current time of the animation.\r\n\r\n";
		}
	}

	/// <summary>
	/// Read node for weight, with the same shape as the other read nodes.
	/// </summary>
	[GlyphSupportsSocket(new Type[] { typeof(float) })]
	[GlyphNodeAttribute("Animation/AnimationState/Weight", 100, 100, 0u, 8, 0u, 20u, 0u, false, false, false, true, null, functionSignature="Weight_Get")]
	[GlyphSupportsPlug(new Type[] { typeof(AnimationState) })]
	public class GlyphAnimationStateWeight_Get : GlyphNoOp
	{
		public AnimationState _refTarget;
		[GlyphDataSocketAttribute(typeof(AnimationState), true, "AnimationState", null, false, true, false, hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		[GlyphDataPlugAttribute(typeof(float), "weight_GetData", true, "weight", false, false)]
		public GlyphDataPlug weightPlug;

		// function return data

		public object weight_GetData()
		{
			if (!_refTargetSocket.isItemActive)
			{ 
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<AnimationState>();
		
			return _refTarget.weight;
		}

		public override string GetTooltip()
		{
			return "weight\r\n\r\nThe weight of animation.\r\n\r\n";
		}

	}

	[GlyphSupportsPlug(new Type[] { typeof(AnimationState), typeof(float) })]
	[GlyphNodeAttribute("Animation/AnimationState/Weight", 100, 100, 0u, 8, 0u, 20u, 0u, false, false, false, true, null, functionSignature="Weight_Set")]
	public class GlyphAnimationStateWeight : GlyphOp
	{
		public AnimationState _refTarget;
		[GlyphDataSocketAttribute(typeof(AnimationState), true, "AnimationState", null, false, true, false, hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		// Stays 0f until weightSocket first supplies a value, so an unconnected node writes a
		// weight of 0f to the target.
		public float local_weight;
		[GlyphDataSocketAttribute(typeof(float), true, "weight", "local_weight", false, true, false)]
		public GlyphDataSocket weightSocket;


		public override GlyphExecutionPlug[] Execute(object addl=null)
		{
			if (!_refTargetSocket.isItemActive)
			{ 
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<AnimationState>();

			if (weightSocket.isItemActive)
				local_weight = weightSocket.GetData<float>();
			_refTarget.weight = local_weight;

			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return "weight\r\n\r\nThe weight of animation.\r\n\r\n";
		}
	}

	/// <summary>
	/// Read node for wrapMode; the plug is typed WrapMode, so the boxed return carries the enum
	/// value.
	/// </summary>
	[GlyphSupportsSocket(new Type[] { typeof(WrapMode) })]
	[GlyphNodeAttribute("Animation/AnimationState/WrapMode", 100, 100, 0u, 8, 0u, 20u, 0u, false, false, false, true, null, functionSignature="WrapMode_Get")]
	[GlyphSupportsPlug(new Type[] { typeof(AnimationState) })]
	public class GlyphAnimationStateWrapMode_Get : GlyphNoOp
	{
		public AnimationState _refTarget;
		[GlyphDataSocketAttribute(typeof(AnimationState), true, "AnimationState", null, false, true, false, hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		[GlyphDataPlugAttribute(typeof(WrapMode), "wrapMode_GetData", true, "wrapMode", false, false)]
		public GlyphDataPlug wrapModePlug;

		// function return data

		public object wrapMode_GetData()
		{
			if (!_refTargetSocket.isItemActive)
			{ 
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<AnimationState>();
		
			return _refTarget.wrapMode;
		}

		public override string GetTooltip()
		{
			return "wrapMode\r\n\r\nWrapping mode of the animation.\r\n\r\n";
		}

	}

	[GlyphSupportsPlug(new Type[] { typeof(AnimationState), typeof(WrapMode) })]
	[GlyphNodeAttribute("Animation/AnimationState/WrapMode", 100, 100, 0u, 8, 0u, 20u, 0u, false, false, false, true, null, functionSignature="WrapMode_Set")]
	public class GlyphAnimationStateWrapMode : GlyphOp
	{
		public AnimationState _refTarget;
		[GlyphDataSocketAttribute(typeof(AnimationState), true, "AnimationState", null, false, true, false, hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		// An enum field, so before the socket supplies a value it holds WrapMode's zero value, and
		// that is what gets written to the target.
		public WrapMode local_wrapMode;
		[GlyphDataSocketAttribute(typeof(WrapMode), true, "wrapMode", "local_wrapMode", false, true, false)]
		public GlyphDataSocket wrapModeSocket;


		public override GlyphExecutionPlug[] Execute(object addl=null)
		{
			if (!_refTargetSocket.isItemActive)
			{ 
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<AnimationState>();

			if (wrapModeSocket.isItemActive)
				local_wrapMode = wrapModeSocket.GetData<WrapMode>();
			_refTarget.wrapMode = local_wrapMode;

			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return "wrapMode\r\n\r\nWrapping mode of the animation.\r\n\r\n";
		}
	}
}
