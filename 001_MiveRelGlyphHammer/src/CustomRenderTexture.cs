/*
 * Exposes CustomRenderTexture members to the Glyph node graph, mostly as pairs: a GlyphNoOp reader
 * with a data plug and a GlyphOp writer that runs in execution flow, plus writer-only nodes for
 * the SetUpdateZones and Update calls. Every node first pulls its target texture from
 * _refTargetSocket and throws GlyphInvalidDataException if that socket is inactive, so the target
 * must be connected before any read or run. Readers answer on demand through the method named in
 * their GlyphDataPlug attribute. Writers use the value socket when active, else the value kept in
 * their local_ field, apply it, then return base.Execute.
 */
using System;
using UnityEngine;
using MiveRel;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    /// <summary>
    /// Reader node whose only output is the texture's material, pulled lazily when the plug is read
    /// rather than during execution flow.
    /// </summary>
    [GlyphSupportsPlug(typeof(CustomRenderTexture))]
    [GlyphSupportsSocket(typeof(Material))]
    [GlyphNode("CustomRenderTexture/Material", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Material_Get")]
    public class GlyphCustomRenderTextureMaterial_Get : GlyphNoOp
    {
        /// <summary>
        /// Overwritten with the socket's texture on every read, so it holds only the last target
        /// seen and is never used as a fallback.
        /// </summary>
        public CustomRenderTexture _refTarget;
        [GlyphDataSocket(typeof(CustomRenderTexture), true, "CustomRenderTexture", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        /// <summary>
        /// The second argument names material_GetData, the method just below that produces this
        /// plug's value.
        /// </summary>
        [GlyphDataPlug(typeof(Material), "material_GetData", true, "material", false, false)]
        public GlyphDataPlug materialPlug = null;
        /// <summary>
        /// Resolves the target anew on each call and returns its material boxed as object; a null
        /// material comes back as null.
        /// </summary>
        public object material_GetData()
        {
            // Checked before GetData so an unconnected target raises GlyphInvalidDataException
            // carrying this socket.
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<CustomRenderTexture>();
            return _refTarget.material;
        }
        /// <summary>
        /// Fixed help text with \r\n breaks; the matching writer node returns the same string.
        /// </summary>
        public override string GetTooltip()
        {
            return "material\r\n\r\nMaterial with which the content of the Custom Render Texture is updated.\r\n\r\n";
        }
    }

    /// <summary>
    /// Writer node that assigns a material to the target texture when reached in execution flow.
    /// </summary>
    [GlyphSupportsPlug(typeof(CustomRenderTexture), typeof(Material))]
    [GlyphNode("CustomRenderTexture/Material", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Material_Set")]
    public class GlyphCustomRenderTextureMaterial : GlyphOp
    {
        public CustomRenderTexture _refTarget;
        [GlyphDataSocket(typeof(CustomRenderTexture), true, "CustomRenderTexture", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        /// <summary>
        /// Fallback value: keeps the last material read from materialSocket and is reused whenever
        /// that socket is inactive; unlike the int, enum and bool writers, its socket attribute
        /// passes null instead of naming this field.
        /// </summary>
        public Material local_material;
        [GlyphDataSocket(typeof(Material), true, "material", null, false, true, false)]
        public GlyphDataSocket materialSocket;

        /// <summary>
        /// Order matters: the target check comes first, so an unconnected target throws before the
        /// value socket is read, before local_material changes and before base.Execute runs.
        /// </summary>
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<CustomRenderTexture>();

            // Example: a run with the socket active stores material M and assigns it; a later run
            // with the socket inactive assigns M again. If the socket was never active,
            // local_material is still null and null is assigned.
            if (materialSocket.isItemActive)
                local_material = materialSocket.GetData<Material>();
            _refTarget.material = local_material;
            // Reached only after the assignment; the plugs returned by the base class are passed
            // through unchanged.
            return base.Execute(addl);
        }
        public override string GetTooltip()
        {
            return "material\r\n\r\nMaterial with which the content of the Custom Render Texture is updated.\r\n\r\n";
        }
    }

    /// <summary>
    /// Writer-only node that calls SetUpdateZones with an array of zones during execution flow.
    /// </summary>
    [GlyphSupportsPlug(typeof(CustomRenderTexture), typeof(CustomRenderTextureUpdateZone))]
    [GlyphNode("CustomRenderTexture/SetUpdateZones", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SetUpdateZones (updateZones)")]
    public class GlyphCustomRenderTextureSetUpdateZones : GlyphOp
    {
        public CustomRenderTexture _refTarget;
        [GlyphDataSocket(typeof(CustomRenderTexture), true, "CustomRenderTexture", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        /// <summary>
        /// Holds the array reference taken from the socket; if the socket was never active it stays
        /// null and that null is what SetUpdateZones receives.
        /// </summary>
        public CustomRenderTextureUpdateZone[] local_updateZones;
        [GlyphDataSocket(typeof(CustomRenderTextureUpdateZone[]), true, "updateZones", null, false, true, false, isArrayConnector = true)]
        public GlyphDataSocket updateZonesSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<CustomRenderTexture>();

            if (updateZonesSocket.isItemActive)
                local_updateZones = updateZonesSocket.GetData<CustomRenderTextureUpdateZone[]>();
            // The whole array kept at this moment is passed on each run, including one carried
            // over from an earlier run when the socket is inactive.
            _refTarget.SetUpdateZones(local_updateZones);
            return base.Execute(addl);
        }
        public override string GetTooltip()
        {
            return "Void CustomRenderTexture.SetUpdateZones(CustomRenderTextureUpdateZone[] updateZones)\r\n\r\nSetup the list of Update Zones for the Custom Render Texture.\r\n\r\nupdateZones\r\n";
        }
    }

    /// <summary>
    /// Reader node for the texture's shader pass index, returned as a boxed int.
    /// </summary>
    [GlyphSupportsPlug(typeof(CustomRenderTexture))]
    [GlyphSupportsSocket(typeof(int))]
    [GlyphNode("CustomRenderTexture/ShaderPass", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "ShaderPass_Get")]
    public class GlyphCustomRenderTextureShaderPass_Get : GlyphNoOp
    {
        public CustomRenderTexture _refTarget;
        [GlyphDataSocket(typeof(CustomRenderTexture), true, "CustomRenderTexture", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        [GlyphDataPlug(typeof(int), "shaderPass_GetData", true, "shaderPass", false, false)]
        public GlyphDataPlug shaderPassPlug = null;
        /// <summary>
        /// Resolves the target on every call, so the plug always reflects the texture currently
        /// connected.
        /// </summary>
        public object shaderPass_GetData()
        {
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<CustomRenderTexture>();
            return _refTarget.shaderPass;
        }
        public override string GetTooltip()
        {
            return "shaderPass\r\n\r\nShader Pass used to update the Custom Render Texture.\r\n\r\n";
        }
    }

    /// <summary>
    /// Writer node for shaderPass, driven by execution flow.
    /// </summary>
    [GlyphSupportsPlug(typeof(CustomRenderTexture), typeof(int))]
    [GlyphNode("CustomRenderTexture/ShaderPass", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "ShaderPass_Set")]
    public class GlyphCustomRenderTextureShaderPass : GlyphOp
    {
        public CustomRenderTexture _refTarget;
        [GlyphDataSocket(typeof(CustomRenderTexture), true, "CustomRenderTexture", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        /// <summary>
        /// Example: a run with the socket giving 2 stores 2 and sets shaderPass to 2; a later run
        /// with the socket inactive sets 2 again. Before any active run it is 0.
        /// </summary>
        public int local_shaderPass;
        /// <summary>
        /// The fourth argument names local_shaderPass, the same field Execute falls back on when
        /// this socket is inactive.
        /// </summary>
        [GlyphDataSocket(typeof(int), true, "shaderPass", "local_shaderPass", false, true, false)]
        public GlyphDataSocket shaderPassSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<CustomRenderTexture>();

            if (shaderPassSocket.isItemActive)
                local_shaderPass = shaderPassSocket.GetData<int>();
            _refTarget.shaderPass = local_shaderPass;
            return base.Execute(addl);
        }
        public override string GetTooltip()
        {
            return "shaderPass\r\n\r\nShader Pass used to update the Custom Render Texture.\r\n\r\n";
        }
    }

    /// <summary>
    /// Writer-only node that calls Update on the target with a pass count.
    /// </summary>
    [GlyphSupportsPlug(typeof(CustomRenderTexture), typeof(int))]
    [GlyphNode("CustomRenderTexture/Update", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Update (count)")]
    public class GlyphCustomRenderTextureUpdate : GlyphOp
    {
        public CustomRenderTexture _refTarget;
        [GlyphDataSocket(typeof(CustomRenderTexture), true, "CustomRenderTexture", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        /// <summary>
        /// Count passed to Update; 0 until the socket first supplies a value, then the last
        /// supplied value. Example: socket gives 3, Update(3); next run with the socket inactive,
        /// Update(3) again.
        /// </summary>
        public int local_count;
        [GlyphDataSocket(typeof(int), true, "count", "local_count", false, true, false)]
        public GlyphDataSocket countSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<CustomRenderTexture>();

            if (countSocket.isItemActive)
                local_count = countSocket.GetData<int>();
            // Called synchronously inside Execute, before base.Execute hands on control.
            _refTarget.Update(local_count);
            return base.Execute(addl);
        }
        public override string GetTooltip()
        {
            return "Void CustomRenderTexture.Update(Int count)\r\n\r\nTriggers the update of the Custom Render Texture.\r\n\r\ncountNumber of upate pass to perform.\r\n";
        }
    }

    /// <summary>
    /// Reader node for the texture's update mode, returned as a boxed
    /// CustomRenderTextureUpdateMode.
    /// </summary>
    [GlyphSupportsPlug(typeof(CustomRenderTexture))]
    [GlyphSupportsSocket(typeof(CustomRenderTextureUpdateMode))]
    [GlyphNode("CustomRenderTexture/UpdateMode", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "UpdateMode_Get")]
    public class GlyphCustomRenderTextureUpdateMode_Get : GlyphNoOp
    {
        public CustomRenderTexture _refTarget;
        [GlyphDataSocket(typeof(CustomRenderTexture), true, "CustomRenderTexture", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        [GlyphDataPlug(typeof(CustomRenderTextureUpdateMode), "updateMode_GetData", true, "updateMode", false, false)]
        public GlyphDataPlug updateModePlug = null;
        public object updateMode_GetData()
        {
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<CustomRenderTexture>();
            return _refTarget.updateMode;
        }
        public override string GetTooltip()
        {
            return "updateMode\r\n\r\nSpecify how the texture should be updated.\r\n\r\n";
        }
    }

    /// <summary>
    /// Writer node for updateMode.
    /// </summary>
    [GlyphSupportsPlug(typeof(CustomRenderTexture), typeof(CustomRenderTextureUpdateMode))]
    [GlyphNode("CustomRenderTexture/UpdateMode", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "UpdateMode_Set")]
    public class GlyphCustomRenderTextureUpdateMode : GlyphOp
    {
        public CustomRenderTexture _refTarget;
        [GlyphDataSocket(typeof(CustomRenderTexture), true, "CustomRenderTexture", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        /// <summary>
        /// Starts at the enum's zero value and afterwards keeps the last mode read from
        /// updateModeSocket.
        /// </summary>
        public CustomRenderTextureUpdateMode local_updateMode;
        [GlyphDataSocket(typeof(CustomRenderTextureUpdateMode), true, "updateMode", "local_updateMode", false, true, false)]
        public GlyphDataSocket updateModeSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<CustomRenderTexture>();

            if (updateModeSocket.isItemActive)
                local_updateMode = updateModeSocket.GetData<CustomRenderTextureUpdateMode>();
            _refTarget.updateMode = local_updateMode;
            return base.Execute(addl);
        }
        public override string GetTooltip()
        {
            return "updateMode\r\n\r\nSpecify how the texture should be updated.\r\n\r\n";
        }
    }

    /// <summary>
    /// Reader node for the space the update zones are expressed in, returned as a boxed enum.
    /// </summary>
    [GlyphSupportsPlug(typeof(CustomRenderTexture))]
    [GlyphSupportsSocket(typeof(CustomRenderTextureUpdateZoneSpace))]
    [GlyphNode("CustomRenderTexture/UpdateZoneSpace", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "UpdateZoneSpace_Get")]
    public class GlyphCustomRenderTextureUpdateZoneSpace_Get : GlyphNoOp
    {
        public CustomRenderTexture _refTarget;
        [GlyphDataSocket(typeof(CustomRenderTexture), true, "CustomRenderTexture", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        [GlyphDataPlug(typeof(CustomRenderTextureUpdateZoneSpace), "updateZoneSpace_GetData", true, "updateZoneSpace", false, false)]
        public GlyphDataPlug updateZoneSpacePlug = null;
        public object updateZoneSpace_GetData()
        {
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<CustomRenderTexture>();
            return _refTarget.updateZoneSpace;
        }
        public override string GetTooltip()
        {
            return "updateZoneSpace\r\n\r\nSpace in which the update zones are expressed (Normalized or Pixel space).\r\n\r\n";
        }
    }

    /// <summary>
    /// Writer node for updateZoneSpace.
    /// </summary>
    [GlyphSupportsPlug(typeof(CustomRenderTexture), typeof(CustomRenderTextureUpdateZoneSpace))]
    [GlyphNode("CustomRenderTexture/UpdateZoneSpace", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "UpdateZoneSpace_Set")]
    public class GlyphCustomRenderTextureUpdateZoneSpace : GlyphOp
    {
        public CustomRenderTexture _refTarget;
        [GlyphDataSocket(typeof(CustomRenderTexture), true, "CustomRenderTexture", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        /// <summary>
        /// Starts at the enum's zero value; replaced only when updateZoneSpaceSocket is active
        /// during a run.
        /// </summary>
        public CustomRenderTextureUpdateZoneSpace local_updateZoneSpace;
        [GlyphDataSocket(typeof(CustomRenderTextureUpdateZoneSpace), true, "updateZoneSpace", "local_updateZoneSpace", false, true, false)]
        public GlyphDataSocket updateZoneSpaceSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<CustomRenderTexture>();

            if (updateZoneSpaceSocket.isItemActive)
                local_updateZoneSpace = updateZoneSpaceSocket.GetData<CustomRenderTextureUpdateZoneSpace>();
            _refTarget.updateZoneSpace = local_updateZoneSpace;
            return base.Execute(addl);
        }
        public override string GetTooltip()
        {
            return "updateZoneSpace\r\n\r\nSpace in which the update zones are expressed (Normalized or Pixel space).\r\n\r\n";
        }
    }

    /// <summary>
    /// Reader node for the wrapUpdateZones flag, returned as a boxed bool.
    /// </summary>
    [GlyphSupportsPlug(typeof(CustomRenderTexture))]
    [GlyphSupportsSocket(typeof(bool))]
    [GlyphNode("CustomRenderTexture/WrapUpdateZones", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "WrapUpdateZones_Get")]
    public class GlyphCustomRenderTextureWrapUpdateZones_Get : GlyphNoOp
    {
        public CustomRenderTexture _refTarget;
        [GlyphDataSocket(typeof(CustomRenderTexture), true, "CustomRenderTexture", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        [GlyphDataPlug(typeof(bool), "wrapUpdateZones_GetData", true, "wrapUpdateZones", false, false)]
        public GlyphDataPlug wrapUpdateZonesPlug = null;
        public object wrapUpdateZones_GetData()
        {
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<CustomRenderTexture>();
            return _refTarget.wrapUpdateZones;
        }
        public override string GetTooltip()
        {
            return "wrapUpdateZones\r\n\r\nIf true, Update zones will wrap around the border of the Custom Render Texture. Otherwise, Update zones will be clamped at the border of the Custom Render Texture.\r\n\r\n";
        }
    }

    /// <summary>
    /// Writer node for wrapUpdateZones.
    /// </summary>
    [GlyphSupportsPlug(typeof(CustomRenderTexture), typeof(bool))]
    [GlyphNode("CustomRenderTexture/WrapUpdateZones", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "WrapUpdateZones_Set")]
    public class GlyphCustomRenderTextureWrapUpdateZones : GlyphOp
    {
        public CustomRenderTexture _refTarget;
        [GlyphDataSocket(typeof(CustomRenderTexture), true, "CustomRenderTexture", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        /// <summary>
        /// False until the socket first supplies a value; after that a run with the socket inactive
        /// reapplies the last value.
        /// </summary>
        public bool local_wrapUpdateZones;
        [GlyphDataSocket(typeof(bool), true, "wrapUpdateZones", "local_wrapUpdateZones", false, true, false)]
        public GlyphDataSocket wrapUpdateZonesSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<CustomRenderTexture>();

            if (wrapUpdateZonesSocket.isItemActive)
                local_wrapUpdateZones = wrapUpdateZonesSocket.GetData<bool>();
            _refTarget.wrapUpdateZones = local_wrapUpdateZones;
            return base.Execute(addl);
        }
        public override string GetTooltip()
        {
            return "wrapUpdateZones\r\n\r\nIf true, Update zones will wrap around the border of the Custom Render Texture. Otherwise, Update zones will be clamped at the border of the Custom Render Texture.\r\n\r\n";
        }
    }
}
