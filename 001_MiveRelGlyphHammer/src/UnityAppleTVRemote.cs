/*
 * Exposes the tvOS Apple TV Remote touch flag and a set of UnityEngine.Renderer properties, plus
 * Renderer.GetPropertyBlock, as graph nodes. Each reader class derives from GlyphNoOp and
 * publishes one value through a data plug; its attribute names a *_GetData method, which reads the
 * live property on every call. Each writer class derives from GlyphOp and does its work in
 * Execute: it pulls inputs from its sockets, writes the property or makes the call, then returns
 * what base.Execute yields. Every Renderer node first checks that its Renderer socket is active,
 * throws GlyphInvalidDataException if it is not, and stores the fetched renderer in _refTarget. In
 * the writers, a local_* field keeps the last value taken from the value socket and is written
 * again when that socket is inactive.
 */
using System;
using UnityEngine;
namespace MiveRel.GlyphHammer
{
    /// <summary>
    /// Reader node for the static remote flag. It takes no target input, so unlike the Renderer
    /// readers below it has no socket check that can throw before the value is read.
    /// </summary>
    [GlyphNode("Remote/TouchesEnabled", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "TouchesEnabled_Get")]
    [GlyphSupportsSocket(typeof(bool))]
    public class GlyphRemoteTouchesEnabled_Get: GlyphNoOp
    {
        /// <summary>
        /// The second argument spells the reader method's name, touchesEnabled_GetData, exactly. A
        /// rename of that method needs the same change in this string.
        /// </summary>
        [GlyphDataPlug(typeof(bool), "touchesEnabled_GetData", true, "touchesEnabled", false, false)]
        public GlyphDataPlug touchesEnabledPlug;
        /// <summary>
        /// Reads the static property anew on each call, so the plug reports the flag as it is now
        /// rather than a value captured earlier. The bool is boxed into the object return.
        /// </summary>
        public object touchesEnabled_GetData()
        {
            return UnityEngine.Apple.TV.Remote.touchesEnabled;
        }
        /// <summary>
        /// Fixed help text that does not depend on socket state. Its line breaks mix \r\n and \n as
        /// written.
        /// </summary>
        public override string GetTooltip()
        {
            return "touchesEnabled\r\n\r\nDisables Apple TV Remote touch propagation to Unity Input.touches API. Useful for 3rd party frameworks, which do not respect Touch.type == Indirect.\nDefault is false.\r\n\r\n";
        }
    }

    /// <summary>
    /// Writer node for the same static flag. With no target to validate, its Execute reaches the
    /// write on every run.
    /// </summary>
    [GlyphNode("Remote/TouchesEnabled", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "TouchesEnabled_Set")]
    [GlyphSupportsPlug(typeof(bool))]
    public class GlyphRemoteTouchesEnabled: GlyphOp
    {
    /// <summary>
    /// Last value taken from the socket. It starts false by C# default, so a fresh node run with an
    /// inactive socket writes false.
    /// </summary>
    public bool local_touchesEnabled;
        /// <summary>
        /// The fourth argument spells the field name local_touchesEnabled. Keep the two in step if
        /// either is renamed.
        /// </summary>
        [GlyphDataSocket(typeof(bool), true, "touchesEnabled", "local_touchesEnabled", false, true, false)]
        public GlyphDataSocket touchesEnabledSocket;
        /// <summary>
        /// Traced example: a run with the socket active carrying true stores and writes true. A
        /// later run with the socket inactive skips the read and writes the stored true again.
        /// </summary>
        public override GlyphExecutionPlug[] Execute(object addl=null)
        {
            // Only an active socket replaces the stored value. An inactive one leaves the previous
            // run's value in place rather than resetting it.
            if (touchesEnabledSocket.isItemActive)
            {
                local_touchesEnabled = touchesEnabledSocket.GetData<bool>();
            }
            // The write happens on every Execute, even when the value has not changed since the
            // last run.
            UnityEngine.Apple.TV.Remote.touchesEnabled = local_touchesEnabled;
            // Control passes on only after the property is already set, so nodes reached next
            // observe the new flag.
            return base.Execute(addl);
        }
        public override string GetTooltip()
        {
            return "touchesEnabled\r\n\r\nDisables Apple TV Remote touch propagation to Unity Input.touches API. Useful for 3rd party frameworks, which do not respect Touch.type == Indirect.\nDefault is false.\r\n\r\n";
        }
    }

    /// <summary>
    /// Reader node pattern shared by every Renderer reader below: validate the Renderer socket,
    /// fetch the renderer, return one property boxed as object.
    /// </summary>
    [GlyphNode("Renderer/AllowOcclusionWhenDynamic", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "AllowOcclusionWhenDynamic_Get")]
    [GlyphSupportsSocket(typeof(bool))]
    [GlyphSupportsPlug(typeof(UnityEngine.Renderer))]
    public class GlyphRendererAllowOcclusionWhenDynamic_Get: GlyphNoOp
    {
    /// <summary>
    /// Required input for every read in this class. The reader method throws whenever this socket
    /// is inactive.
    /// </summary>
    [GlyphDataSocket(typeof(UnityEngine.Renderer), true, "Renderer", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
    /// <summary>
    /// Holds the renderer fetched by the latest read. It is overwritten on each call and is never
    /// used as a fallback when the socket is inactive.
    /// </summary>
    public UnityEngine.Renderer _refTarget;
    [GlyphDataPlug(typeof(bool), "allowOcclusionWhenDynamic_GetData", true, "allowOcclusionWhenDynamic", false, false)]
        public GlyphDataPlug allowOcclusionWhenDynamicPlug;
        /// <summary>
        /// The property is read fresh on each call, so repeated pulls within one graph run can
        /// differ if the renderer changes in between.
        /// </summary>
        public object allowOcclusionWhenDynamic_GetData()
        {
            // The check comes first so an unconnected Renderer input fails with an exception
            // naming this socket, instead of a null dereference further down.
            if(!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            // If GetData yields null, the property read on the next statement throws.
            _refTarget = _refTargetSocket.GetData<UnityEngine.Renderer>();
            
            return _refTarget.allowOcclusionWhenDynamic;
        }
        public override string GetTooltip()
        {
            return @"allowOcclusionWhenDynamic

Controls if dynamic occlusion culling should be performed for this renderer.

";
        }
    }

    /// <summary>
    /// Writer counterpart for allowOcclusionWhenDynamic. Order in Execute: target check, target
    /// fetch, optional value read, write, then base.Execute.
    /// </summary>
    [GlyphNode("Renderer/AllowOcclusionWhenDynamic", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "AllowOcclusionWhenDynamic_Set")]
    [GlyphSupportsPlug(typeof(UnityEngine.Renderer), typeof(bool))]
    public class GlyphRendererAllowOcclusionWhenDynamic: GlyphOp
    {
    /// <summary>
    /// As in the readers, an inactive Renderer socket makes Execute throw before anything is
    /// written.
    /// </summary>
    [GlyphDataSocket(typeof(UnityEngine.Renderer), true, "Renderer", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
    public UnityEngine.Renderer _refTarget;
    /// <summary>
    /// Starts false by C# default. A fresh node with an inactive value socket writes false to the
    /// renderer.
    /// </summary>
    public bool local_allowOcclusionWhenDynamic;
        [GlyphDataSocket(typeof(bool), true, "allowOcclusionWhenDynamic", "local_allowOcclusionWhenDynamic", false, true, false)]
        public GlyphDataSocket allowOcclusionWhenDynamicSocket;
        /// <summary>
        /// When the target check throws, the value socket is never read, so
        /// local_allowOcclusionWhenDynamic keeps whatever it held before that run.
        /// </summary>
        public override GlyphExecutionPlug[] Execute(object addl=null)
        {
            if(!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.Renderer>();
            // An inactive value socket keeps the previous run's value, which is then applied to
            // whichever renderer is connected now.
            if (allowOcclusionWhenDynamicSocket.isItemActive)
            {
                local_allowOcclusionWhenDynamic = allowOcclusionWhenDynamicSocket.GetData<bool>();
            }
            // The write goes to the renderer fetched in this run, not to any renderer stored on an
            // earlier run.
            _refTarget.allowOcclusionWhenDynamic = local_allowOcclusionWhenDynamic;
            
            // Control moves on only after the property is set.
            return base.Execute(addl);
        }
        public override string GetTooltip()
        {
            return @"allowOcclusionWhenDynamic

Controls if dynamic occlusion culling should be performed for this renderer.

";
        }
    }

    /// <summary>
    /// Reader for the renderer's bounding volume. There is no matching writer class because the
    /// property is read-only.
    /// </summary>
    [GlyphNode("Renderer/Bounds", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Bounds_Get")]
    [GlyphSupportsSocket(typeof(UnityEngine.Bounds))]
    [GlyphSupportsPlug(typeof(UnityEngine.Renderer))]
    public class GlyphRendererBounds_Get: GlyphNoOp
    {
    [GlyphDataSocket(typeof(UnityEngine.Renderer), true, "Renderer", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
    public UnityEngine.Renderer _refTarget;
    [GlyphDataPlug(typeof(UnityEngine.Bounds), "bounds_GetData", true, "bounds", false, false)]
        public GlyphDataPlug boundsPlug;
        /// <summary>
        /// Bounds is a struct, so the plug receives a boxed copy; changing that copy downstream
        /// does not alter the renderer.
        /// </summary>
        public object bounds_GetData()
        {
            if(!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.Renderer>();
            
            return _refTarget.bounds;
        }
        public override string GetTooltip()
        {
            return @"bounds

The bounding volume of the renderer (Read Only).

";
        }
    }

    /// <summary>
    /// Reader for Renderer.enabled; the writer class GlyphRendererEnabled follows.
    /// </summary>
    [GlyphNode("Renderer/Enabled", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Enabled_Get")]
    [GlyphSupportsSocket(typeof(bool))]
    [GlyphSupportsPlug(typeof(UnityEngine.Renderer))]
    public class GlyphRendererEnabled_Get: GlyphNoOp
    {
    [GlyphDataSocket(typeof(UnityEngine.Renderer), true, "Renderer", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
    public UnityEngine.Renderer _refTarget;
    [GlyphDataPlug(typeof(bool), "enabled_GetData", true, "enabled", false, false)]
        public GlyphDataPlug enabledPlug;
        public object enabled_GetData()
        {
            if(!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.Renderer>();
            
            return _refTarget.enabled;
        }
        public override string GetTooltip()
        {
            return @"enabled

Makes the rendered 3D object visible if enabled.

";
        }
    }

    /// <summary>
    /// Writer for Renderer.enabled. Traced example: with the value socket active carrying false,
    /// the renderer is disabled. A following run with that socket inactive writes false again.
    /// </summary>
    [GlyphNode("Renderer/Enabled", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Enabled_Set")]
    [GlyphSupportsPlug(typeof(UnityEngine.Renderer), typeof(bool))]
    public class GlyphRendererEnabled: GlyphOp
    {
    [GlyphDataSocket(typeof(UnityEngine.Renderer), true, "Renderer", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
    public UnityEngine.Renderer _refTarget;
    /// <summary>
    /// Starts false, so running a fresh node without a connected value turns the renderer off
    /// rather than leaving it as is.
    /// </summary>
    public bool local_enabled;
        [GlyphDataSocket(typeof(bool), true, "enabled", "local_enabled", false, true, false)]
        public GlyphDataSocket enabledSocket;
        public override GlyphExecutionPlug[] Execute(object addl=null)
        {
            if(!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.Renderer>();
            // The target is validated and fetched before this check, so a missing Renderer input
            // throws even when a value is present.
            if (enabledSocket.isItemActive)
            {
                local_enabled = enabledSocket.GetData<bool>();
            }
            // Applied on every Execute, overriding any change made to enabled elsewhere since the
            // last run.
            _refTarget.enabled = local_enabled;
            
            return base.Execute(addl);
        }
        public override string GetTooltip()
        {
            return @"enabled

Makes the rendered 3D object visible if enabled.

";
        }
    }

    /// <summary>
    /// Writer-style node that calls GetPropertyBlock instead of setting a property. Its effect is
    /// on the block object passed in, and it exposes no output plug of its own.
    /// </summary>
    [GlyphNode("Renderer/GetPropertyBlock", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "GetPropertyBlock (dest)")]
    [GlyphSupportsPlug(typeof(UnityEngine.Renderer), typeof(UnityEngine.MaterialPropertyBlock))]
    public class GlyphRendererGetPropertyBlock: GlyphOp
    {
    [GlyphDataSocket(typeof(UnityEngine.Renderer), true, "Renderer", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
    public UnityEngine.Renderer _refTarget;
    /// <summary>
    /// Reference to the destination block. It stays null until an active dest socket supplies one,
    /// and later runs with an inactive socket reuse the block from the last active run.
    /// </summary>
    public UnityEngine.MaterialPropertyBlock local_dest;
        /// <summary>
        /// Unlike the bool writers, the fourth argument here is null rather than the name of the
        /// local field.
        /// </summary>
        [GlyphDataSocket(typeof(UnityEngine.MaterialPropertyBlock), true, "dest", null, false, true, false)]
        public GlyphDataSocket destSocket;
        public override GlyphExecutionPlug[] Execute(object addl=null)
        {
            if(!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.Renderer>();
            // Only the block object is taken from the socket; its contents are replaced by the
            // call below.
            if (destSocket.isItemActive)
            {
                local_dest = destSocket.GetData<UnityEngine.MaterialPropertyBlock>();
            }
            // Unity fills the given block with this renderer's per-renderer values. Any other node
            // holding the same block object sees them after this call.
            _refTarget.GetPropertyBlock(
            local_dest
            );
            
            return base.Execute(addl);
        }
        public override string GetTooltip()
        {
            return @"Void Renderer.GetPropertyBlock(MaterialPropertyBlock dest)

Get per-renderer material property block.

dest
";
        }
    }

    /// <summary>
    /// Reader for whether the renderer was statically batched. The property is read-only, so no
    /// writer class exists for it.
    /// </summary>
    [GlyphNode("Renderer/IsPartOfStaticBatch", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "IsPartOfStaticBatch_Get")]
    [GlyphSupportsSocket(typeof(bool))]
    [GlyphSupportsPlug(typeof(UnityEngine.Renderer))]
    public class GlyphRendererIsPartOfStaticBatch_Get: GlyphNoOp
    {
    [GlyphDataSocket(typeof(UnityEngine.Renderer), true, "Renderer", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
    public UnityEngine.Renderer _refTarget;
    [GlyphDataPlug(typeof(bool), "isPartOfStaticBatch_GetData", true, "isPartOfStaticBatch", false, false)]
        public GlyphDataPlug isPartOfStaticBatchPlug;
        /// <summary>
        /// Same validate-then-read order as the other readers; the bool is boxed on return.
        /// </summary>
        public object isPartOfStaticBatch_GetData()
        {
            if(!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.Renderer>();
            
            return _refTarget.isPartOfStaticBatch;
        }
        public override string GetTooltip()
        {
            return @"isPartOfStaticBatch

Has this renderer been statically batched with any other renderers?

";
        }
    }

    /// <summary>
    /// Reader for Renderer.isVisible. The value is read at the moment the plug is pulled, so it
    /// reflects camera visibility as of that time.
    /// </summary>
    [GlyphNode("Renderer/IsVisible", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "IsVisible_Get")]
    [GlyphSupportsSocket(typeof(bool))]
    [GlyphSupportsPlug(typeof(UnityEngine.Renderer))]
    public class GlyphRendererIsVisible_Get: GlyphNoOp
    {
    [GlyphDataSocket(typeof(UnityEngine.Renderer), true, "Renderer", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
    public UnityEngine.Renderer _refTarget;
    [GlyphDataPlug(typeof(bool), "isVisible_GetData", true, "isVisible", false, false)]
        public GlyphDataPlug isVisiblePlug;
        /// <summary>
        /// Throws GlyphInvalidDataException on an inactive Renderer socket before reading
        /// visibility.
        /// </summary>
        public object isVisible_GetData()
        {
            if(!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.Renderer>();
            
            return _refTarget.isVisible;
        }
        public override string GetTooltip()
        {
            return @"isVisible

Is this renderer visible in any camera? (Read Only)

";
        }
    }

    /// <summary>
    /// Reader for the baked lightmap index as an int.
    /// </summary>
    [GlyphNode("Renderer/LightmapIndex", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "LightmapIndex_Get")]
    [GlyphSupportsSocket(typeof(int))]
    [GlyphSupportsPlug(typeof(UnityEngine.Renderer))]
    public class GlyphRendererLightmapIndex_Get: GlyphNoOp
    {
    [GlyphDataSocket(typeof(UnityEngine.Renderer), true, "Renderer", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
    public UnityEngine.Renderer _refTarget;
    [GlyphDataPlug(typeof(int), "lightmapIndex_GetData", true, "lightmapIndex", false, false)]
        public GlyphDataPlug lightmapIndexPlug;
        public object lightmapIndex_GetData()
        {
            if(!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.Renderer>();
            
            return _refTarget.lightmapIndex;
        }
        public override string GetTooltip()
        {
            return @"lightmapIndex

The index of the baked lightmap applied to this renderer.

";
        }
    }

    /// <summary>
    /// Writer for the lightmap index; the int is passed to the renderer as given, with no range
    /// check here.
    /// </summary>
    [GlyphNode("Renderer/LightmapIndex", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "LightmapIndex_Set")]
    [GlyphSupportsPlug(typeof(UnityEngine.Renderer), typeof(int))]
    public class GlyphRendererLightmapIndex: GlyphOp
    {
    [GlyphDataSocket(typeof(UnityEngine.Renderer), true, "Renderer", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
    public UnityEngine.Renderer _refTarget;
    /// <summary>
    /// Starts at 0 by C# default, so a fresh node with an inactive value socket writes index 0.
    /// </summary>
    public int local_lightmapIndex;
        [GlyphDataSocket(typeof(int), true, "lightmapIndex", "local_lightmapIndex", false, true, false)]
        public GlyphDataSocket lightmapIndexSocket;
        public override GlyphExecutionPlug[] Execute(object addl=null)
        {
            if(!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.Renderer>();
            // An inactive socket reuses the last index taken from it.
            if (lightmapIndexSocket.isItemActive)
            {
                local_lightmapIndex = lightmapIndexSocket.GetData<int>();
            }
            _refTarget.lightmapIndex = local_lightmapIndex;
            
            return base.Execute(addl);
        }
        public override string GetTooltip()
        {
            return @"lightmapIndex

The index of the baked lightmap applied to this renderer.

";
        }
    }

    /// <summary>
    /// Reader for lightmapScaleOffset. The Vector4 packs UV scale in x and y and UV offset in z and
    /// w.
    /// </summary>
    [GlyphNode("Renderer/LightmapScaleOffset", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "LightmapScaleOffset_Get")]
    [GlyphSupportsSocket(typeof(UnityEngine.Vector4))]
    [GlyphSupportsPlug(typeof(UnityEngine.Renderer))]
    public class GlyphRendererLightmapScaleOffset_Get: GlyphNoOp
    {
    [GlyphDataSocket(typeof(UnityEngine.Renderer), true, "Renderer", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
    public UnityEngine.Renderer _refTarget;
    [GlyphDataPlug(typeof(UnityEngine.Vector4), "lightmapScaleOffset_GetData", true, "lightmapScaleOffset", false, false)]
        public GlyphDataPlug lightmapScaleOffsetPlug;
        /// <summary>
        /// Vector4 is a struct, so the plug receives a boxed copy. Example of the packed value:
        /// (0.5, 0.5, 0.25, 0) maps mesh UV (1, 1) to lightmap UV (1·0.5+0.25, 1·0.5+0) = (0.75,
        /// 0.5).
        /// </summary>
        public object lightmapScaleOffset_GetData()
        {
            if(!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.Renderer>();
            
            return _refTarget.lightmapScaleOffset;
        }
        public override string GetTooltip()
        {
            return @"lightmapScaleOffset

The UV scale & offset used for a lightmap.

";
        }
    }

    /// <summary>
    /// Writer for lightmapScaleOffset, following the same check, fetch, read, write order.
    /// </summary>
    [GlyphNode("Renderer/LightmapScaleOffset", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "LightmapScaleOffset_Set")]
    [GlyphSupportsPlug(typeof(UnityEngine.Renderer), typeof(UnityEngine.Vector4))]
    public class GlyphRendererLightmapScaleOffset: GlyphOp
    {
    [GlyphDataSocket(typeof(UnityEngine.Renderer), true, "Renderer", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
    public UnityEngine.Renderer _refTarget;
    /// <summary>
    /// Starts as (0, 0, 0, 0) by C# default. Written unchanged from a fresh node, that scale of
    /// zero maps every UV to (0, 0).
    /// </summary>
    public UnityEngine.Vector4 local_lightmapScaleOffset;
        /// <summary>
        /// The fourth argument is null here, unlike the bool, int and enum writers, which name
        /// their local field.
        /// </summary>
        [GlyphDataSocket(typeof(UnityEngine.Vector4), true, "lightmapScaleOffset", null, false, true, false)]
        public GlyphDataSocket lightmapScaleOffsetSocket;
        public override GlyphExecutionPlug[] Execute(object addl=null)
        {
            if(!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.Renderer>();
            // Only an active socket replaces the stored vector; otherwise the previous vector is
            // applied again.
            if (lightmapScaleOffsetSocket.isItemActive)
            {
                local_lightmapScaleOffset = lightmapScaleOffsetSocket.GetData<UnityEngine.Vector4>();
            }
            _refTarget.lightmapScaleOffset = local_lightmapScaleOffset;
            
            return base.Execute(addl);
        }
        public override string GetTooltip()
        {
            return @"lightmapScaleOffset

The UV scale & offset used for a lightmap.

";
        }
    }

    /// <summary>
    /// Reader for the GameObject set as the light probe proxy volume override. The reference may be
    /// null when no override is set.
    /// </summary>
    [GlyphNode("Renderer/LightProbeProxyVolumeOverride", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "LightProbeProxyVolumeOverride_Get")]
    [GlyphSupportsSocket(typeof(UnityEngine.GameObject))]
    [GlyphSupportsPlug(typeof(UnityEngine.Renderer))]
    public class GlyphRendererLightProbeProxyVolumeOverride_Get: GlyphNoOp
    {
    [GlyphDataSocket(typeof(UnityEngine.Renderer), true, "Renderer", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
    public UnityEngine.Renderer _refTarget;
    [GlyphDataPlug(typeof(UnityEngine.GameObject), "lightProbeProxyVolumeOverride_GetData", true, "lightProbeProxyVolumeOverride", false, false)]
        public GlyphDataPlug lightProbeProxyVolumeOverridePlug;
        /// <summary>
        /// Returns the object reference itself, not a copy, so downstream nodes act on the same
        /// GameObject.
        /// </summary>
        public object lightProbeProxyVolumeOverride_GetData()
        {
            if(!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.Renderer>();
            
            return _refTarget.lightProbeProxyVolumeOverride;
        }
        public override string GetTooltip()
        {
            return @"lightProbeProxyVolumeOverride

If set, the Renderer will use the Light Probe Proxy Volume component attached to the source GameObject.

";
        }
    }

    /// <summary>
    /// Writer for the override GameObject.
    /// </summary>
    [GlyphNode("Renderer/LightProbeProxyVolumeOverride", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "LightProbeProxyVolumeOverride_Set")]
    [GlyphSupportsPlug(typeof(UnityEngine.Renderer), typeof(UnityEngine.GameObject))]
    public class GlyphRendererLightProbeProxyVolumeOverride: GlyphOp
    {
    [GlyphDataSocket(typeof(UnityEngine.Renderer), true, "Renderer", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
    public UnityEngine.Renderer _refTarget;
    /// <summary>
    /// Null until an active socket supplies a GameObject. A fresh node with an inactive value
    /// socket therefore writes null to the renderer.
    /// </summary>
    public UnityEngine.GameObject local_lightProbeProxyVolumeOverride;
        [GlyphDataSocket(typeof(UnityEngine.GameObject), true, "lightProbeProxyVolumeOverride", null, false, true, false)]
        public GlyphDataSocket lightProbeProxyVolumeOverrideSocket;
        public override GlyphExecutionPlug[] Execute(object addl=null)
        {
            if(!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.Renderer>();
            // An inactive socket keeps the last supplied GameObject, even if that object has since
            // been destroyed.
            if (lightProbeProxyVolumeOverrideSocket.isItemActive)
            {
                local_lightProbeProxyVolumeOverride = lightProbeProxyVolumeOverrideSocket.GetData<UnityEngine.GameObject>();
            }
            _refTarget.lightProbeProxyVolumeOverride = local_lightProbeProxyVolumeOverride;
            
            return base.Execute(addl);
        }
        public override string GetTooltip()
        {
            return @"lightProbeProxyVolumeOverride

If set, the Renderer will use the Light Probe Proxy Volume component attached to the source GameObject.

";
        }
    }

    /// <summary>
    /// Reader for the light probe usage mode as the Rendering.LightProbeUsage enum.
    /// </summary>
    [GlyphNode("Renderer/LightProbeUsage", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "LightProbeUsage_Get")]
    [GlyphSupportsSocket(typeof(UnityEngine.Rendering.LightProbeUsage))]
    [GlyphSupportsPlug(typeof(UnityEngine.Renderer))]
    public class GlyphRendererLightProbeUsage_Get: GlyphNoOp
    {
    [GlyphDataSocket(typeof(UnityEngine.Renderer), true, "Renderer", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
    public UnityEngine.Renderer _refTarget;
    [GlyphDataPlug(typeof(UnityEngine.Rendering.LightProbeUsage), "lightProbeUsage_GetData", true, "lightProbeUsage", false, false)]
        public GlyphDataPlug lightProbeUsagePlug;
        /// <summary>
        /// The enum is boxed on return; its type must match what the plug attribute declares.
        /// </summary>
        public object lightProbeUsage_GetData()
        {
            if(!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.Renderer>();
            
            return _refTarget.lightProbeUsage;
        }
        public override string GetTooltip()
        {
            return @"lightProbeUsage

The light probe interpolation type.

";
        }
    }

    /// <summary>
    /// Writer for the light probe usage mode.
    /// </summary>
    [GlyphNode("Renderer/LightProbeUsage", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "LightProbeUsage_Set")]
    [GlyphSupportsPlug(typeof(UnityEngine.Renderer), typeof(UnityEngine.Rendering.LightProbeUsage))]
    public class GlyphRendererLightProbeUsage: GlyphOp
    {
    [GlyphDataSocket(typeof(UnityEngine.Renderer), true, "Renderer", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
    public UnityEngine.Renderer _refTarget;
    /// <summary>
    /// Starts at the enum's zero value by C# default, which is what a fresh node writes when its
    /// value socket is inactive.
    /// </summary>
    public UnityEngine.Rendering.LightProbeUsage local_lightProbeUsage;
        [GlyphDataSocket(typeof(UnityEngine.Rendering.LightProbeUsage), true, "lightProbeUsage", "local_lightProbeUsage", false, true, false)]
        public GlyphDataSocket lightProbeUsageSocket;
        public override GlyphExecutionPlug[] Execute(object addl=null)
        {
            if(!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.Renderer>();
            if (lightProbeUsageSocket.isItemActive)
            {
                local_lightProbeUsage = lightProbeUsageSocket.GetData<UnityEngine.Rendering.LightProbeUsage>();
            }
            _refTarget.lightProbeUsage = local_lightProbeUsage;
            
            return base.Execute(addl);
        }
        public override string GetTooltip()
        {
            return @"lightProbeUsage

The light probe interpolation type.

";
        }
    }

    /// <summary>
    /// Reader for the renderer's local-to-world matrix. It is read-only, so no writer exists.
    /// </summary>
    [GlyphNode("Renderer/LocalToWorldMatrix", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "LocalToWorldMatrix_Get")]
    [GlyphSupportsSocket(typeof(UnityEngine.Matrix4x4))]
    [GlyphSupportsPlug(typeof(UnityEngine.Renderer))]
    public class GlyphRendererLocalToWorldMatrix_Get: GlyphNoOp
    {
    [GlyphDataSocket(typeof(UnityEngine.Renderer), true, "Renderer", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
    public UnityEngine.Renderer _refTarget;
    [GlyphDataPlug(typeof(UnityEngine.Matrix4x4), "localToWorldMatrix_GetData", true, "localToWorldMatrix", false, false)]
        public GlyphDataPlug localToWorldMatrixPlug;
        /// <summary>
        /// Matrix4x4 is a struct, so each pull returns a boxed copy taken at that moment; later
        /// movement of the renderer does not update it.
        /// </summary>
        public object localToWorldMatrix_GetData()
        {
            if(!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.Renderer>();
            
            return _refTarget.localToWorldMatrix;
        }
        public override string GetTooltip()
        {
            return @"localToWorldMatrix

Matrix that transforms a point from local space into world space (Read Only).

";
        }
    }

    /// <summary>
    /// Reader for the renderer's materials. The plug attribute declares element type Material and
    /// sets isArrayConnector.
    /// </summary>
    [GlyphNode("Renderer/Materials", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Materials_Get")]
    [GlyphSupportsSocket(typeof(UnityEngine.Material))]
    [GlyphSupportsPlug(typeof(UnityEngine.Renderer))]
    public class GlyphRendererMaterials_Get: GlyphNoOp
    {
    [GlyphDataSocket(typeof(UnityEngine.Renderer), true, "Renderer", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
    public UnityEngine.Renderer _refTarget;
    [GlyphDataPlug(typeof(UnityEngine.Material), "materials_GetData", true, "materials", false, false, isArrayConnector = true)]
        public GlyphDataPlug materialsPlug;
        /// <summary>
        /// The method returns a Material[] through object. In Unity, reading Renderer.materials
        /// gives per-renderer material instances, creating copies of shared materials where needed,
        /// in a new array each time.
        /// </summary>
        public object materials_GetData()
        {
            if(!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.Renderer>();
            
            // Each call allocates a fresh array, so repeated pulls do not share one array object.
            return _refTarget.materials;
        }
        public override string GetTooltip()
        {
            return @"materials

Returns all the instantiated materials of this object.

";
        }
    }

    /// <summary>
    /// Writer that assigns a whole material array to the renderer. Its socket is typed Material[]
    /// and marked isArrayConnector.
    /// </summary>
    [GlyphNode("Renderer/Materials", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Materials_Set")]
    [GlyphSupportsPlug(typeof(UnityEngine.Renderer), typeof(UnityEngine.Material))]
    public class GlyphRendererMaterials: GlyphOp
    {
    [GlyphDataSocket(typeof(UnityEngine.Renderer), true, "Renderer", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
    public UnityEngine.Renderer _refTarget;
    /// <summary>
    /// Null until an active socket supplies an array. Later runs with an inactive socket reassign
    /// the array from the last active run.
    /// </summary>
    public UnityEngine.Material[] local_materials;
        /// <summary>
        /// The fourth argument is null here; the array type is given explicitly, unlike the element
        /// type used on the reader's plug.
        /// </summary>
        [GlyphDataSocket(typeof(UnityEngine.Material[]), true, "materials", null, false, true, false, isArrayConnector = true)]
        public GlyphDataSocket materialsSocket;
        public override GlyphExecutionPlug[] Execute(object addl=null)
        {
            if(!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.Renderer>();
            // Only an active socket replaces the stored array; the check comes after the Renderer
            // validation, as in every writer here.
            if (materialsSocket.isItemActive)
            {
                local_materials = materialsSocket.GetData<UnityEngine.Material[]>();
            }
            // The assignment replaces the renderer's whole material list with the stored array,
            // one slot per element.
            _refTarget.materials = local_materials;
            
            // Control moves on only after the materials have been assigned.
            return base.Execute(addl);
        }
        public override string GetTooltip()
        {
            return @"materials

Returns all the instantiated materials of this object.

";
        }
    }

}
