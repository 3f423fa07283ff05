/*
 * Exposes properties of Unity's ReflectionProbe, and one of its methods, as graph nodes. Getter
 * classes derive from GlyphNoOp and return a value from a data-plug method whenever a consumer
 * asks for it. Setter classes derive from GlyphOp, do their work inside Execute, and then pass
 * control on through base.Execute. Every node except the two static getters takes its probe from a
 * socket marked hasPriority, and throws GlyphInvalidDataException when that socket has no active
 * item. A setter reads its value socket only when that socket is active; otherwise it writes
 * whatever its local_ field already holds. The probe reference and the local_ values are public
 * instance fields that are overwritten on each run.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    /// <summary>
	/// cullingMask (access property).
	/// This is used to render parts of the reflecion probe's surrounding selectively.
	/// </summary>
	[GlyphSupportsPlug( typeof( UnityEngine.ReflectionProbe ), typeof(int) )]
	[GlyphNode("ReflectionProbe/CullingMask", functionSignature = "CullingMask_Set")]
	public class GlyphReflectionProbeCullingMask : GlyphOp
	{
		/// <summary>
		/// Input for the probe to change. Every Execute stores its GetData result in _refTarget, so
		/// that field holds the last probe written to, not a fixed binding.
		/// </summary>
		[GlyphDataSocket(typeof(UnityEngine.ReflectionProbe), true, "ReflectionProbe", hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		public ReflectionProbe _refTarget;


		/// <summary>
		/// Optional mask input. The fourth argument names local_cullingMask, the field Execute
		/// falls back to when this socket is inactive.
		/// </summary>
		[GlyphDataSocket(typeof(int), true, "cullingMask", "local_cullingMask")]
		public GlyphDataSocket cullingMaskSocket;
		public int local_cullingMask;


		/// <summary>
		/// Checks the probe socket first, so no value is read when the target is missing. It then
		/// refreshes the mask if its socket is active, assigns it, and returns the plugs from
		/// base.Execute unchanged.
		/// </summary>
		public override GlyphExecutionPlug[] Execute(System.Object addl = null)
		{
			// A missing probe is an error, not a skip: the throw stops the node before cullingMask
			// is touched.
			if(!_refTargetSocket.isItemActive) { throw( new GlyphInvalidDataException( _refTargetSocket ) ); }
            _refTarget = _refTargetSocket.GetData<ReflectionProbe>();


			// With the socket inactive, the previous local_cullingMask survives. For example, a
			// node last run with 5 (bits 0 and 2) keeps writing 5.
			if(cullingMaskSocket.isItemActive) { local_cullingMask = (int) cullingMaskSocket.GetData<int>(); }

			// cullingMask is a layer bit mask, so 0 leaves the probe rendering no layers and -1
			// (all bits set) renders every layer.
			_refTarget.cullingMask = local_cullingMask;

			return( base.Execute(addl) );
		}

		/// <summary>
		/// Returns fixed help text that repeats the summary; it does not depend on node state.
		/// </summary>
		public override string GetTooltip()
		{
			return(
@"cullingMask

This is used to render parts of the reflecion probe's surrounding selectively.

"
			);
		}

	}
}
namespace MiveRel.GlyphHammer
{
    /// <summary>
	/// customBakedTexture (access property)
	/// Reference to the baked texture of the reflection probe's surrounding. Use this to assign custom reflection texture.
	/// </summary>
	[GlyphNode("ReflectionProbe/CustomBakedTexture", functionSignature = "CustomBakedTexture_Get")]
	[GlyphSupportsPlug( typeof( UnityEngine.ReflectionProbe ) )]
	[GlyphSupportsSocket( typeof(UnityEngine.Texture) )]
	public class GlyphReflectionProbeCustomBakedTexture_Get : GlyphNoOp
	{
		/// <summary>
		/// Same probe input as the setter, but read only when the plug below asks for data, not
		/// during an Execute step.
		/// </summary>
		[GlyphDataSocket(typeof(UnityEngine.ReflectionProbe), true, "ReflectionProbe", hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		public ReflectionProbe _refTarget;


		/// <summary>
		/// The string names customBakedTexture_GetData below; keep the two in step if the method is
		/// renamed.
		/// </summary>
		[GlyphDataPlug(typeof(UnityEngine.Texture), "customBakedTexture_GetData", true, "customBakedTexture")]
		public GlyphDataPlug customBakedTexturePlug;
		/// <summary>
		/// Re-reads the socket on every call, so a consumer sees the probe's texture at the moment
		/// it asks. The value comes back boxed as System.Object and may be null when no texture is
		/// assigned.
		/// </summary>
		public System.Object customBakedTexture_GetData()
			{
				// Throws instead of returning null, so a missing probe is reported against this
				// socket and not mistaken for an unset texture.
				if(!_refTargetSocket.isItemActive) { throw( new GlyphInvalidDataException( _refTargetSocket ) ); }
                _refTarget = _refTargetSocket.GetData<ReflectionProbe>();

				return( _refTarget.customBakedTexture );
			}

		public override string GetTooltip()
		{
			return(
@"customBakedTexture

Reference to the baked texture of the reflection probe's surrounding. Use this to assign custom reflection texture.

"
			);
		}

	}
}
namespace MiveRel.GlyphHammer
{
    /// <summary>
	/// customBakedTexture (access property)
	/// Reference to the baked texture of the reflection probe's surrounding. Use this to assign custom reflection texture.
	/// </summary>
	[GlyphSupportsPlug( typeof( UnityEngine.ReflectionProbe ), typeof(UnityEngine.Texture) )]
	[GlyphNode("ReflectionProbe/CustomBakedTexture", functionSignature = "CustomBakedTexture_Set")]
	public class GlyphReflectionProbeCustomBakedTexture : GlyphOp
	{
		/// <summary>
		/// Probe input, checked before the texture input is looked at.
		/// </summary>
		[GlyphDataSocket(typeof(UnityEngine.ReflectionProbe), true, "ReflectionProbe", hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		public ReflectionProbe _refTarget;


		/// <summary>
		/// Texture input. When it is inactive, Execute assigns local_customBakedTexture, which may
		/// be null.
		/// </summary>
		[GlyphDataSocket(typeof(UnityEngine.Texture), true, "customBakedTexture")]
		public GlyphDataSocket customBakedTextureSocket;
		public UnityEngine.Texture local_customBakedTexture;


		/// <summary>
		/// The order matters: an invalid probe socket throws before the texture socket is read.
		/// </summary>
		public override GlyphExecutionPlug[] Execute(System.Object addl = null)
		{
			if(!_refTargetSocket.isItemActive) { throw( new GlyphInvalidDataException( _refTargetSocket ) ); }
            _refTarget = _refTargetSocket.GetData<ReflectionProbe>();


			// An inactive socket keeps the earlier texture, so disconnecting the input after a run
			// does not clear what the next run assigns.
			if(customBakedTextureSocket.isItemActive) { local_customBakedTexture = (UnityEngine.Texture) customBakedTextureSocket.GetData<UnityEngine.Texture>(); }

			// Assigning null clears the probe's custom texture reference.
			_refTarget.customBakedTexture = local_customBakedTexture;

			return( base.Execute(addl) );
		}

		public override string GetTooltip()
		{
			return(
@"customBakedTexture

Reference to the baked texture of the reflection probe's surrounding. Use this to assign custom reflection texture.

"
			);
		}

	}
}
namespace MiveRel.GlyphHammer
{
    /// <summary>
	/// defaultTextureHDRDecodeValues (static property)
	/// HDR decode values of the default reflection probe texture.
	/// </summary>
	[GlyphNode("ReflectionProbe/DefaultTextureHDRDecodeValues", functionSignature = "DefaultTextureHDRDecodeValues_Get")]
	[GlyphSupportsSocket( typeof(UnityEngine.Vector4) )]
	public class GlyphReflectionProbeDefaultTextureHDRDecodeValues_Get : GlyphNoOp
	{
		/// <summary>
		/// There is no probe socket because defaultTextureHDRDecodeValues is static; the plug reads
		/// it directly from the ReflectionProbe type.
		/// </summary>
		[GlyphDataPlug(typeof(UnityEngine.Vector4), "defaultTextureHDRDecodeValues_GetData", true, "defaultTextureHDRDecodeValues")]
		public GlyphDataPlug defaultTextureHDRDecodeValuesPlug;
		/// <summary>
		/// Returns the Vector4 boxed as System.Object, so consumers must unbox it to Vector4.
		/// Nothing is cached, so each request reads the current static value.
		/// </summary>
		public System.Object defaultTextureHDRDecodeValues_GetData()
			{
				return( ReflectionProbe.defaultTextureHDRDecodeValues );
			}

		public override string GetTooltip()
		{
			return(
@"defaultTextureHDRDecodeValues

HDR decode values of the default reflection probe texture.

"
			);
		}

	}
}
namespace MiveRel.GlyphHammer
{
    /// <summary>
	/// defaultTexture (static property)
	/// Texture which is used outside of all reflection probes (Read Only).
	/// </summary>
	[GlyphSupportsSocket( typeof(UnityEngine.Texture) )]
	[GlyphNode("ReflectionProbe/DefaultTexture", functionSignature = "DefaultTexture_Get")]
	public class GlyphReflectionProbeDefaultTexture_Get : GlyphNoOp
	{
		/// <summary>
		/// Static source for the read-only defaultTexture; this set has no setter node for it.
		/// </summary>
		[GlyphDataPlug(typeof(UnityEngine.Texture), "defaultTexture_GetData", true, "defaultTexture")]
		public GlyphDataPlug defaultTexturePlug;
		/// <summary>
		/// Needs no validation because there is no input that could be missing; it returns whatever
		/// ReflectionProbe.defaultTexture holds when called.
		/// </summary>
		public System.Object defaultTexture_GetData()
			{
				return( ReflectionProbe.defaultTexture );
			}

		public override string GetTooltip()
		{
			return(
@"defaultTexture

Texture which is used outside of all reflection probes (Read Only).

"
			);
		}

	}
}
namespace MiveRel.GlyphHammer
{
    /// <summary>
	/// farClipPlane (access property)
	/// The far clipping plane distance when rendering the probe.
	/// </summary>
	[GlyphSupportsPlug( typeof( UnityEngine.ReflectionProbe ) )]
	[GlyphSupportsSocket( typeof(float) )]
	[GlyphNode("ReflectionProbe/FarClipPlane", functionSignature = "FarClipPlane_Get")]
	public class GlyphReflectionProbeFarClipPlane_Get : GlyphNoOp
	{
		/// <summary>
		/// Probe input, read lazily by farClipPlane_GetData.
		/// </summary>
		[GlyphDataSocket(typeof(UnityEngine.ReflectionProbe), true, "ReflectionProbe", hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		public ReflectionProbe _refTarget;


		/// <summary>
		/// The string names farClipPlane_GetData below.
		/// </summary>
		[GlyphDataPlug(typeof(float), "farClipPlane_GetData", true, "farClipPlane")]
		public GlyphDataPlug farClipPlanePlug;
		/// <summary>
		/// Reads farClipPlane on demand and returns the float boxed in a System.Object.
		/// </summary>
		public System.Object farClipPlane_GetData()
			{
				// Throws before any read, so an absent probe never produces a default distance.
				if(!_refTargetSocket.isItemActive) { throw( new GlyphInvalidDataException( _refTargetSocket ) ); }
                _refTarget = _refTargetSocket.GetData<ReflectionProbe>();

				return( _refTarget.farClipPlane );
			}

		public override string GetTooltip()
		{
			return(
@"farClipPlane

The far clipping plane distance when rendering the probe.

"
			);
		}

	}
}
namespace MiveRel.GlyphHammer
{
    /// <summary>
	/// farClipPlane (access property)
	/// The far clipping plane distance when rendering the probe.
	/// </summary>
	[GlyphSupportsPlug( typeof( UnityEngine.ReflectionProbe ), typeof(float) )]
	[GlyphNode("ReflectionProbe/FarClipPlane", functionSignature = "FarClipPlane_Set")]
	public class GlyphReflectionProbeFarClipPlane : GlyphOp
	{
		[GlyphDataSocket(typeof(UnityEngine.ReflectionProbe), true, "ReflectionProbe", hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		public ReflectionProbe _refTarget;


		/// <summary>
		/// Distance input. local_farClipPlane is the fallback used when the socket is inactive.
		/// </summary>
		[GlyphDataSocket(typeof(float), true, "farClipPlane", "local_farClipPlane")]
		public GlyphDataSocket farClipPlaneSocket;
		public float local_farClipPlane;


		/// <summary>
		/// Validate the probe, refresh the distance, assign it, then continue execution.
		/// </summary>
		public override GlyphExecutionPlug[] Execute(System.Object addl = null)
		{
			if(!_refTargetSocket.isItemActive) { throw( new GlyphInvalidDataException( _refTargetSocket ) ); }
            _refTarget = _refTargetSocket.GetData<ReflectionProbe>();


			// If the socket is inactive, the stored distance is reused. For example, after a run
			// with 500 the next unconnected run writes 500 again.
			if(farClipPlaneSocket.isItemActive) { local_farClipPlane = (float) farClipPlaneSocket.GetData<float>(); }

			// Assigned unchanged; this node does no range check against nearClipPlane.
			_refTarget.farClipPlane = local_farClipPlane;

			return( base.Execute(addl) );
		}

		public override string GetTooltip()
		{
			return(
@"farClipPlane

The far clipping plane distance when rendering the probe.

"
			);
		}

	}
}
namespace MiveRel.GlyphHammer
{
    /// <summary>
	/// hdr (access property)
	/// Should this reflection probe use HDR rendering?
	/// </summary>
	[GlyphSupportsPlug( typeof( UnityEngine.ReflectionProbe ) )]
	[GlyphSupportsSocket( typeof(bool) )]
	[GlyphNode("ReflectionProbe/Hdr", functionSignature = "Hdr_Get")]
	public class GlyphReflectionProbeHdr_Get : GlyphNoOp
	{
		/// <summary>
		/// Probe input for the hdr read.
		/// </summary>
		[GlyphDataSocket(typeof(UnityEngine.ReflectionProbe), true, "ReflectionProbe", hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		public ReflectionProbe _refTarget;


		[GlyphDataPlug(typeof(bool), "hdr_GetData", true, "hdr")]
		public GlyphDataPlug hdrPlug;
		/// <summary>
		/// Returns the probe's hdr flag boxed as System.Object, read fresh on each request.
		/// </summary>
		public System.Object hdr_GetData()
			{
				// Validation happens inside the data method because this node has no Execute step
				// of its own here.
				if(!_refTargetSocket.isItemActive) { throw( new GlyphInvalidDataException( _refTargetSocket ) ); }
                _refTarget = _refTargetSocket.GetData<ReflectionProbe>();

				return( _refTarget.hdr );
			}

		public override string GetTooltip()
		{
			return(
@"hdr

Should this reflection probe use HDR rendering?

"
			);
		}

	}
}
namespace MiveRel.GlyphHammer
{
    /// <summary>
	/// hdr (access property)
	/// Should this reflection probe use HDR rendering?
	/// </summary>
	[GlyphSupportsPlug( typeof( UnityEngine.ReflectionProbe ), typeof(bool) )]
	[GlyphNode("ReflectionProbe/Hdr", functionSignature = "Hdr_Set")]
	public class GlyphReflectionProbeHdr : GlyphOp
	{
		[GlyphDataSocket(typeof(UnityEngine.ReflectionProbe), true, "ReflectionProbe", hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		public ReflectionProbe _refTarget;


		/// <summary>
		/// Flag input, with local_hdr as its fallback field.
		/// </summary>
		[GlyphDataSocket(typeof(bool), true, "hdr", "local_hdr")]
		public GlyphDataSocket hdrSocket;
		public bool local_hdr;


		/// <summary>
		/// Same sequence as the other setters: probe check, optional input read, assignment, then
		/// base.Execute.
		/// </summary>
		public override GlyphExecutionPlug[] Execute(System.Object addl = null)
		{
			if(!_refTargetSocket.isItemActive) { throw( new GlyphInvalidDataException( _refTargetSocket ) ); }
            _refTarget = _refTargetSocket.GetData<ReflectionProbe>();


			// If local_hdr still holds false and the socket is inactive, the run turns HDR off on
			// the probe.
			if(hdrSocket.isItemActive) { local_hdr = (bool) hdrSocket.GetData<bool>(); }

			// Writes the flag directly to the probe.
			_refTarget.hdr = local_hdr;

			return( base.Execute(addl) );
		}

		public override string GetTooltip()
		{
			return(
@"hdr

Should this reflection probe use HDR rendering?

"
			);
		}

	}
}
namespace MiveRel.GlyphHammer
{
    /// <summary>
	/// importance (access property)
	/// Reflection probe importance.
	/// </summary>
	[GlyphSupportsPlug( typeof( UnityEngine.ReflectionProbe ) )]
	[GlyphSupportsSocket( typeof(int) )]
	[GlyphNode("ReflectionProbe/Importance", functionSignature = "Importance_Get")]
	public class GlyphReflectionProbeImportance_Get : GlyphNoOp
	{
		/// <summary>
		/// Probe input for the importance read.
		/// </summary>
		[GlyphDataSocket(typeof(UnityEngine.ReflectionProbe), true, "ReflectionProbe", hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		public ReflectionProbe _refTarget;


		[GlyphDataPlug(typeof(int), "importance_GetData", true, "importance")]
		public GlyphDataPlug importancePlug;
		/// <summary>
		/// Returns the int importance boxed as System.Object.
		/// </summary>
		public System.Object importance_GetData()
			{
				// Throws instead of yielding 0, so a missing probe cannot pass for a real
				// importance value.
				if(!_refTargetSocket.isItemActive) { throw( new GlyphInvalidDataException( _refTargetSocket ) ); }
                _refTarget = _refTargetSocket.GetData<ReflectionProbe>();

				return( _refTarget.importance );
			}

		public override string GetTooltip()
		{
			return(
@"importance

Reflection probe importance.

"
			);
		}

	}
}
namespace MiveRel.GlyphHammer
{
    /// <summary>
	/// importance (access property)
	/// Reflection probe importance.
	/// </summary>
	[GlyphSupportsPlug( typeof( UnityEngine.ReflectionProbe ), typeof(int) )]
	[GlyphNode("ReflectionProbe/Importance", functionSignature = "Importance_Set")]
	public class GlyphReflectionProbeImportance : GlyphOp
	{
		[GlyphDataSocket(typeof(UnityEngine.ReflectionProbe), true, "ReflectionProbe", hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		public ReflectionProbe _refTarget;


		/// <summary>
		/// Importance input, with local_importance as its fallback field.
		/// </summary>
		[GlyphDataSocket(typeof(int), true, "importance", "local_importance")]
		public GlyphDataSocket importanceSocket;
		public int local_importance;


		/// <summary>
		/// Writes importance after the probe is validated; the order prevents reading an input for
		/// a node that will throw anyway.
		/// </summary>
		public override GlyphExecutionPlug[] Execute(System.Object addl = null)
		{
			if(!_refTargetSocket.isItemActive) { throw( new GlyphInvalidDataException( _refTargetSocket ) ); }
            _refTarget = _refTargetSocket.GetData<ReflectionProbe>();


			// An inactive socket keeps the earlier value. For example, a node that last wrote 2
			// writes 2 again.
			if(importanceSocket.isItemActive) { local_importance = (int) importanceSocket.GetData<int>(); }

			// Any int is passed through unchanged.
			_refTarget.importance = local_importance;

			return( base.Execute(addl) );
		}

		public override string GetTooltip()
		{
			return(
@"importance

Reflection probe importance.

"
			);
		}

	}
}
namespace MiveRel.GlyphHammer
{
    /// <summary>
	/// intensity (access property)
	/// The intensity modifier that is applied to the texture of reflection probe in the shader.
	/// </summary>
	[GlyphSupportsPlug( typeof( UnityEngine.ReflectionProbe ) )]
	[GlyphSupportsSocket( typeof(float) )]
	[GlyphNode("ReflectionProbe/Intensity", functionSignature = "Intensity_Get")]
	public class GlyphReflectionProbeIntensity_Get : GlyphNoOp
	{
		/// <summary>
		/// Probe input for the intensity read.
		/// </summary>
		[GlyphDataSocket(typeof(UnityEngine.ReflectionProbe), true, "ReflectionProbe", hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		public ReflectionProbe _refTarget;


		[GlyphDataPlug(typeof(float), "intensity_GetData", true, "intensity")]
		public GlyphDataPlug intensityPlug;
		/// <summary>
		/// Returns the float intensity boxed as System.Object, read again on each call.
		/// </summary>
		public System.Object intensity_GetData()
			{
				if(!_refTargetSocket.isItemActive) { throw( new GlyphInvalidDataException( _refTargetSocket ) ); }
                _refTarget = _refTargetSocket.GetData<ReflectionProbe>();

				return( _refTarget.intensity );
			}

		public override string GetTooltip()
		{
			return(
@"intensity

The intensity modifier that is applied to the texture of reflection probe in the shader.

"
			);
		}

	}
}
namespace MiveRel.GlyphHammer
{
    /// <summary>
	/// intensity (access property)
	/// The intensity modifier that is applied to the texture of reflection probe in the shader.
	/// </summary>
	[GlyphSupportsPlug( typeof( UnityEngine.ReflectionProbe ), typeof(float) )]
	[GlyphNode("ReflectionProbe/Intensity", functionSignature = "Intensity_Set")]
	public class GlyphReflectionProbeIntensity : GlyphOp
	{
		[GlyphDataSocket(typeof(UnityEngine.ReflectionProbe), true, "ReflectionProbe", hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		public ReflectionProbe _refTarget;


		/// <summary>
		/// Intensity input, with local_intensity as its fallback field.
		/// </summary>
		[GlyphDataSocket(typeof(float), true, "intensity", "local_intensity")]
		public GlyphDataSocket intensitySocket;
		public float local_intensity;


		/// <summary>
		/// Validate the probe, refresh intensity if connected, assign it, then continue execution.
		/// </summary>
		public override GlyphExecutionPlug[] Execute(System.Object addl = null)
		{
			if(!_refTargetSocket.isItemActive) { throw( new GlyphInvalidDataException( _refTargetSocket ) ); }
            _refTarget = _refTargetSocket.GetData<ReflectionProbe>();


			// An inactive socket reuses the stored intensity. For example, after writing 1.5, an
			// unconnected run writes 1.5 again.
			if(intensitySocket.isItemActive) { local_intensity = (float) intensitySocket.GetData<float>(); }

			// Intensity is a multiplier applied in the shader. For example, 2 doubles the sampled
			// reflection and 0 removes it; this node applies no bounds.
			_refTarget.intensity = local_intensity;

			return( base.Execute(addl) );
		}

		public override string GetTooltip()
		{
			return(
@"intensity

The intensity modifier that is applied to the texture of reflection probe in the shader.

"
			);
		}

	}
}
namespace MiveRel.GlyphHammer
{
    /// <summary>
	/// IsFinishedRendering (method)
	/// 
	/// Bool ReflectionProbe.IsFinishedRendering(Int renderId)
	/// 
	///Checks if a probe has finished a time-sliced render.
	///
	/// renderIdAn integer representing the RenderID as returned by the RenderProbe method.
	///           True if the render has finished, false otherwise.
	///         See Also: timeSlicingMode
	/// 
	/// 
	/// </summary>
	[GlyphSupportsPlug( typeof( UnityEngine.ReflectionProbe ), typeof(int) )]
	[GlyphSupportsSocket( typeof(bool) )]
	[GlyphNode("ReflectionProbe/IsFinishedRendering", functionSignature = "IsFinishedRendering (renderId)")]
	public class GlyphReflectionProbeIsFinishedRendering : GlyphOp
	{
		/// <summary>
		/// Probe whose render is being checked.
		/// </summary>
		[GlyphDataSocket(typeof(UnityEngine.ReflectionProbe), true, "ReflectionProbe", hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		public ReflectionProbe _refTarget;


		/// <summary>
		/// Render id input, meant to hold the id returned by RenderProbe. When inactive,
		/// local_renderId is checked again, so repeated runs poll the same render.
		/// </summary>
		[GlyphDataSocket(typeof(int), true, "renderId", "local_renderId")]
		public GlyphDataSocket renderIdSocket;
		public int local_renderId;


		/// <summary>
		/// Result plug served by ResultGetData. It only exposes retValue, so its value is
		/// meaningful only after Execute has run.
		/// </summary>
		[GlyphDataPlug(typeof(bool), "ResultGetData", true, "Boolean")]
		public GlyphDataPlug result;
		/// <summary>
		/// Carries the answer from Execute to ResultGetData. A bool field holds false until the
		/// first Execute sets it, unless assigned otherwise.
		/// </summary>
		public bool retValue;


		/// <summary>
		/// Unlike the property setters, this node produces data as well: it queries the probe,
		/// stores the answer, then continues execution.
		/// </summary>
		public override GlyphExecutionPlug[] Execute(System.Object addl = null)
		{
			// The probe check comes first, so retValue is left unchanged when the node throws.
			if(!_refTargetSocket.isItemActive) { throw( new GlyphInvalidDataException( _refTargetSocket ) ); }
            _refTarget = _refTargetSocket.GetData<ReflectionProbe>();


			// Reads the id only when connected; otherwise the earlier id is reused.
			if(renderIdSocket.isItemActive) { local_renderId = (int) renderIdSocket.GetData<int>(); }

			// The call does not wait. It reports the current state, so false means the time-sliced
			// render is not finished yet.
			retValue = (bool) _refTarget.IsFinishedRendering(local_renderId);

			return( base.Execute(addl) );
		}
		/// <summary>
		/// Returns the stored answer, not a fresh query, so two reads without an Execute between
		/// them give the same value even if rendering has finished meanwhile.
		/// </summary>
		public System.Object ResultGetData() { return( retValue ); }
		

		public override string GetTooltip()
		{
			// The tooltip is built from escaped line breaks instead of a verbatim block like the
			// property nodes use.
			return(
"Bool ReflectionProbe.IsFinishedRendering(Int renderId)\r\n\r\nChecks if a probe has finished a time-sliced render.\r\n\r\nrenderIdAn integer representing the RenderID as returned by the RenderProbe method.\r\n\n          True if the render has finished, false otherwise.\n\n          See Also: timeSlicingMode\n        \r\n"
			);
		}

	}
}
namespace MiveRel.GlyphHammer
{
    /// <summary>
	/// mode (access property)
	/// Should reflection probe texture be generated in the Editor (ReflectionProbeMode.Baked) or should probe use custom specified texure (ReflectionProbeMode.Custom)?
	/// </summary>
	[GlyphSupportsPlug( typeof( UnityEngine.ReflectionProbe ) )]
	[GlyphSupportsSocket( typeof(UnityEngine.Rendering.ReflectionProbeMode) )]
	[GlyphNode("ReflectionProbe/Mode", functionSignature = "Mode_Get")]
	public class GlyphReflectionProbeMode_Get : GlyphNoOp
	{
		/// <summary>
		/// Probe input for the mode read.
		/// </summary>
		[GlyphDataSocket(typeof(UnityEngine.ReflectionProbe), true, "ReflectionProbe", hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		public ReflectionProbe _refTarget;


		[GlyphDataPlug(typeof(UnityEngine.Rendering.ReflectionProbeMode), "mode_GetData", true, "mode")]
		public GlyphDataPlug modePlug;
		/// <summary>
		/// Returns the ReflectionProbeMode enum boxed as System.Object; consumers must unbox it to
		/// that enum type.
		/// </summary>
		public System.Object mode_GetData()
			{
				// Throws before the read, so no default enum value is reported for a missing
				// probe.
				if(!_refTargetSocket.isItemActive) { throw( new GlyphInvalidDataException( _refTargetSocket ) ); }
                _refTarget = _refTargetSocket.GetData<ReflectionProbe>();

				return( _refTarget.mode );
			}

		public override string GetTooltip()
		{
			return(
@"mode

Should reflection probe texture be generated in the Editor (ReflectionProbeMode.Baked) or should probe use custom specified texure (ReflectionProbeMode.Custom)?

"
			);
		}

	}
}
namespace MiveRel.GlyphHammer
{
    /// <summary>
	/// mode (access property)
	/// Should reflection probe texture be generated in the Editor (ReflectionProbeMode.Baked) or should probe use custom specified texure (ReflectionProbeMode.Custom)?
	/// </summary>
	[GlyphSupportsPlug( typeof( UnityEngine.ReflectionProbe ), typeof(UnityEngine.Rendering.ReflectionProbeMode) )]
	[GlyphNode("ReflectionProbe/Mode", functionSignature = "Mode_Set")]
	public class GlyphReflectionProbeMode : GlyphOp
	{
		[GlyphDataSocket(typeof(UnityEngine.ReflectionProbe), true, "ReflectionProbe", hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		public ReflectionProbe _refTarget;


		/// <summary>
		/// Mode input, with local_mode as its fallback field.
		/// </summary>
		[GlyphDataSocket(typeof(UnityEngine.Rendering.ReflectionProbeMode), true, "mode", "local_mode")]
		public GlyphDataSocket modeSocket;
		public UnityEngine.Rendering.ReflectionProbeMode local_mode;


		/// <summary>
		/// Same sequence as the other setters, applied to the enum-valued mode.
		/// </summary>
		public override GlyphExecutionPlug[] Execute(System.Object addl = null)
		{
			if(!_refTargetSocket.isItemActive) { throw( new GlyphInvalidDataException( _refTargetSocket ) ); }
            _refTarget = _refTargetSocket.GetData<ReflectionProbe>();


			// An inactive socket reuses local_mode. If that field still holds the enum's zero
			// value, that value is written.
			if(modeSocket.isItemActive) { local_mode = (UnityEngine.Rendering.ReflectionProbeMode) modeSocket.GetData<UnityEngine.Rendering.ReflectionProbeMode>(); }

			// Selects how the probe gets its texture, for example Baked or Custom, as listed in
			// the tooltip.
			_refTarget.mode = local_mode;

			return( base.Execute(addl) );
		}

		public override string GetTooltip()
		{
			return(
@"mode

Should reflection probe texture be generated in the Editor (ReflectionProbeMode.Baked) or should probe use custom specified texure (ReflectionProbeMode.Custom)?

"
			);
		}

	}
}
namespace MiveRel.GlyphHammer
{
    /// <summary>
	/// nearClipPlane (access property)
	/// The near clipping plane distance when rendering the probe.
	/// </summary>
	[GlyphSupportsPlug( typeof( UnityEngine.ReflectionProbe ) )]
	[GlyphSupportsSocket( typeof(float) )]
	[GlyphNode("ReflectionProbe/NearClipPlane", functionSignature = "NearClipPlane_Get")]
	public class GlyphReflectionProbeNearClipPlane_Get : GlyphNoOp
	{
		/// <summary>
		/// Probe input for the near clip read.
		/// </summary>
		[GlyphDataSocket(typeof(UnityEngine.ReflectionProbe), true, "ReflectionProbe", hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		public ReflectionProbe _refTarget;


		[GlyphDataPlug(typeof(float), "nearClipPlane_GetData", true, "nearClipPlane")]
		public GlyphDataPlug nearClipPlanePlug;
		/// <summary>
		/// Returns nearClipPlane boxed as a System.Object carrying a float.
		/// </summary>
		public System.Object nearClipPlane_GetData()
			{
				// Validation sits inside the data method, so every request re-checks the socket.
				if(!_refTargetSocket.isItemActive) { throw( new GlyphInvalidDataException( _refTargetSocket ) ); }
                _refTarget = _refTargetSocket.GetData<ReflectionProbe>();

				return( _refTarget.nearClipPlane );
			}

		public override string GetTooltip()
		{
			return(
@"nearClipPlane

The near clipping plane distance when rendering the probe.

"
			);
		}

	}
}
namespace MiveRel.GlyphHammer
{
    /// <summary>
	/// nearClipPlane (access property)
	/// The near clipping plane distance when rendering the probe.
	/// </summary>
	[GlyphSupportsPlug( typeof( UnityEngine.ReflectionProbe ), typeof(float) )]
	[GlyphNode("ReflectionProbe/NearClipPlane", functionSignature = "NearClipPlane_Set")]
	public class GlyphReflectionProbeNearClipPlane : GlyphOp
	{
		[GlyphDataSocket(typeof(UnityEngine.ReflectionProbe), true, "ReflectionProbe", hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		public ReflectionProbe _refTarget;


		/// <summary>
		/// Near distance input, with local_nearClipPlane as its fallback field.
		/// </summary>
		[GlyphDataSocket(typeof(float), true, "nearClipPlane", "local_nearClipPlane")]
		public GlyphDataSocket nearClipPlaneSocket;
		public float local_nearClipPlane;


		/// <summary>
		/// Validate the probe, refresh the distance if connected, assign it, then continue.
		/// </summary>
		public override GlyphExecutionPlug[] Execute(System.Object addl = null)
		{
			if(!_refTargetSocket.isItemActive) { throw( new GlyphInvalidDataException( _refTargetSocket ) ); }
            _refTarget = _refTargetSocket.GetData<ReflectionProbe>();


			// An inactive socket keeps the earlier distance. For example, a node that last wrote
			// 0.3 writes 0.3 again.
			if(nearClipPlaneSocket.isItemActive) { local_nearClipPlane = (float) nearClipPlaneSocket.GetData<float>(); }

			// Assigned unchanged, with no comparison against farClipPlane in this node.
			_refTarget.nearClipPlane = local_nearClipPlane;

			return( base.Execute(addl) );
		}

		public override string GetTooltip()
		{
			return(
@"nearClipPlane

The near clipping plane distance when rendering the probe.

"
			);
		}

	}
}
namespace MiveRel.GlyphHammer
{
    /// <summary>
	/// refreshMode (access property)
	/// 
	/// Sets the way the probe will refresh.
	///         See Also: ReflectionProbeRefreshMode.
	/// 
	/// </summary>
	[GlyphSupportsPlug( typeof( UnityEngine.ReflectionProbe ) )]
	[GlyphSupportsSocket( typeof(UnityEngine.Rendering.ReflectionProbeRefreshMode) )]
	[GlyphNode("ReflectionProbe/RefreshMode", functionSignature = "RefreshMode_Get")]
	public class GlyphReflectionProbeRefreshMode_Get : GlyphNoOp
	{
		/// <summary>
		/// Probe input for the refresh mode read.
		/// </summary>
		[GlyphDataSocket(typeof(UnityEngine.ReflectionProbe), true, "ReflectionProbe", hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		public ReflectionProbe _refTarget;


		[GlyphDataPlug(typeof(UnityEngine.Rendering.ReflectionProbeRefreshMode), "refreshMode_GetData", true, "refreshMode")]
		public GlyphDataPlug refreshModePlug;
		/// <summary>
		/// Returns the ReflectionProbeRefreshMode enum boxed as System.Object, read fresh on each
		/// request.
		/// </summary>
		public System.Object refreshMode_GetData()
			{
				// Throws so that a missing probe is never reported as a default refresh mode.
				if(!_refTargetSocket.isItemActive) { throw( new GlyphInvalidDataException( _refTargetSocket ) ); }
                _refTarget = _refTargetSocket.GetData<ReflectionProbe>();

				return( _refTarget.refreshMode );
			}

		public override string GetTooltip()
		{
			return(
"refreshMode\r\n\r\nSets the way the probe will refresh.\n\nSee Also: ReflectionProbeRefreshMode.\r\n\r\n"
			);
		}

	}
}
namespace MiveRel.GlyphHammer
{
    /// <summary>
	/// refreshMode (access property)
	/// 
	/// Sets the way the probe will refresh.
	///         See Also: ReflectionProbeRefreshMode.
	/// 
	/// </summary>
	[GlyphSupportsPlug( typeof( UnityEngine.ReflectionProbe ), typeof(UnityEngine.Rendering.ReflectionProbeRefreshMode) )]
	[GlyphNode("ReflectionProbe/RefreshMode", functionSignature = "RefreshMode_Set")]
	public class GlyphReflectionProbeRefreshMode : GlyphOp
	{
		[GlyphDataSocket(typeof(UnityEngine.ReflectionProbe), true, "ReflectionProbe", hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		public ReflectionProbe _refTarget;


		/// <summary>
		/// Refresh mode input, with local_refreshMode as its fallback field.
		/// </summary>
		[GlyphDataSocket(typeof(UnityEngine.Rendering.ReflectionProbeRefreshMode), true, "refreshMode", "local_refreshMode")]
		public GlyphDataSocket refreshModeSocket;
		public UnityEngine.Rendering.ReflectionProbeRefreshMode local_refreshMode;


		/// <summary>
		/// Same sequence as the other setters: probe check, optional read, assignment,
		/// base.Execute.
		/// </summary>
		public override GlyphExecutionPlug[] Execute(System.Object addl = null)
		{
			if(!_refTargetSocket.isItemActive) { throw( new GlyphInvalidDataException( _refTargetSocket ) ); }
            _refTarget = _refTargetSocket.GetData<ReflectionProbe>();


			// An inactive socket reuses local_refreshMode, so the probe keeps the refresh mode
			// this node last applied.
			if(refreshModeSocket.isItemActive) { local_refreshMode = (UnityEngine.Rendering.ReflectionProbeRefreshMode) refreshModeSocket.GetData<UnityEngine.Rendering.ReflectionProbeRefreshMode>(); }

			// Writes the mode that decides how the probe refreshes, as described by
			// ReflectionProbeRefreshMode.
			_refTarget.refreshMode = local_refreshMode;

			return( base.Execute(addl) );
		}

		public override string GetTooltip()
		{
			// Same escaped-string tooltip as the getter node, so the two nodes show identical help
			// text.
			return(
"refreshMode\r\n\r\nSets the way the probe will refresh.\n\nSee Also: ReflectionProbeRefreshMode.\r\n\r\n"
			);
		}

	}
}
