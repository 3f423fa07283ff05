using UnityEngine;
using System;
using UnityEngine.Rendering;

namespace MiveRel.GlyphHammer
{
	#if ENABLE_TESSERACT
#else
	[GlyphSupportsPlug(typeof(Renderer))]
    [GlyphSupportsSocket(typeof(Material))]
    [GlyphNode("Renderer/Material", functionSignature = "Material_Get")]
    public class GlyphRendererMaterial_Get : GlyphNoOp
    {
        public Renderer _refTarget;
		[GlyphDataSocket(typeof(Renderer), true, @"Renderer", hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		
        
        [GlyphDataPlug(typeof(Material), "material_GetData", true, @"material")]
        public GlyphDataPlug materialPlug;
        public object material_GetData()
        {
            if(!_refTargetSocket.isItemActive) throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<Renderer>();
            return _refTarget.material;
        }
        
        public override string GetTooltip() {
            return @"material

Returns the first instantiated Material assigned to the renderer.

";
        }
    } // GlyphRendererMaterial_Get
#endif
	
	#if ENABLE_TESSERACT
#else
	[GlyphSupportsPlug(typeof(Renderer), typeof(Material))]
    [GlyphNode("Renderer/Material", functionSignature = "Material_Set")]
    public class GlyphRendererMaterial : GlyphOp
    {
        public Renderer _refTarget;
		[GlyphDataSocket(typeof(Renderer), true, @"Renderer", hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		
        
        [GlyphDataSocket(typeof(Material), true, @"material")]
        public GlyphDataSocket materialSocket;
        public Material local_material;
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if(!_refTargetSocket.isItemActive) throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<Renderer>();
            if(materialSocket.isItemActive) local_material = materialSocket.GetData<Material>();
            _refTarget.material = local_material;
            return base.Execute(addl);
        }
        public override string GetTooltip() {
            return @"material

Returns the first instantiated Material assigned to the renderer.

";
        }
    } // GlyphRendererMaterial
#endif
	
	#if ENABLE_TESSERACT
#else
	[GlyphSupportsPlug(typeof(Renderer))]
    [GlyphSupportsSocket(typeof(MotionVectorGenerationMode))]
    [GlyphNode("Renderer/MotionVectorGenerationMode", functionSignature = "MotionVectorGenerationMode_Get")]
    public class GlyphRendererMotionVectorGenerationMode_Get : GlyphNoOp
    {
        public Renderer _refTarget;
		[GlyphDataSocket(typeof(Renderer), true, @"Renderer", hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		
        
        [GlyphDataPlug(typeof(MotionVectorGenerationMode), "motionVectorGenerationMode_GetData", true, @"motionVectorGenerationMode")]
        public GlyphDataPlug motionVectorGenerationModePlug;
        public object motionVectorGenerationMode_GetData()
        {
            if(!_refTargetSocket.isItemActive) throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<Renderer>();
            return _refTarget.motionVectorGenerationMode;
        }
        
        public override string GetTooltip() {
            return @"motionVectorGenerationMode

Specifies the mode for motion vector rendering.

";
        }
    } // GlyphRendererMotionVectorGenerationMode_Get
#endif
	
	#if ENABLE_TESSERACT
#else
	[GlyphSupportsPlug(typeof(Renderer), typeof(MotionVectorGenerationMode))]
    [GlyphNode("Renderer/MotionVectorGenerationMode", functionSignature = "MotionVectorGenerationMode_Set")]
    public class GlyphRendererMotionVectorGenerationMode : GlyphOp
    {
        public Renderer _refTarget;
		[GlyphDataSocket(typeof(Renderer), true, @"Renderer", hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		
        
        [GlyphDataSocket(typeof(MotionVectorGenerationMode), true, @"motionVectorGenerationMode", "local_motionVectorGenerationMode")]
        public GlyphDataSocket motionVectorGenerationModeSocket;
        public MotionVectorGenerationMode local_motionVectorGenerationMode;
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if(!_refTargetSocket.isItemActive) throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<Renderer>();
            if(motionVectorGenerationModeSocket.isItemActive) local_motionVectorGenerationMode = motionVectorGenerationModeSocket.GetData<MotionVectorGenerationMode>();
            _refTarget.motionVectorGenerationMode = local_motionVectorGenerationMode;
            return base.Execute(addl);
        }
        public override string GetTooltip() {
            return @"motionVectorGenerationMode

Specifies the mode for motion vector rendering.

";
        }
    } // GlyphRendererMotionVectorGenerationMode
#endif
	
	#if ENABLE_TESSERACT
#else
	[GlyphSupportsPlug(typeof(Renderer))]
    [GlyphSupportsSocket(typeof(Transform))]
    [GlyphNode("Renderer/ProbeAnchor", functionSignature = "ProbeAnchor_Get")]
    public class GlyphRendererProbeAnchor_Get : GlyphNoOp
    {
        public Renderer _refTarget;
		[GlyphDataSocket(typeof(Renderer), true, @"Renderer", hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		
        
        [GlyphDataPlug(typeof(Transform), "probeAnchor_GetData", true, @"probeAnchor")]
        public GlyphDataPlug probeAnchorPlug;
        public object probeAnchor_GetData()
        {
            if(!_refTargetSocket.isItemActive) throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<Renderer>();
            return _refTarget.probeAnchor;
        }
        
        public override string GetTooltip() {
            return @"probeAnchor

If set, Renderer will use this Transform's position to find the light or reflection probe.

";
        }
    } // GlyphRendererProbeAnchor_Get
#endif
	
	#if ENABLE_TESSERACT
#else
	[GlyphSupportsPlug(typeof(Renderer), typeof(Transform))]
    [GlyphNode("Renderer/ProbeAnchor", functionSignature = "ProbeAnchor_Set")]
    public class GlyphRendererProbeAnchor : GlyphOp
    {
        public Renderer _refTarget;
		[GlyphDataSocket(typeof(Renderer), true, @"Renderer", hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		
        
        [GlyphDataSocket(typeof(Transform), true, @"probeAnchor")]
        public GlyphDataSocket probeAnchorSocket;
        public Transform local_probeAnchor;
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if(!_refTargetSocket.isItemActive) throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<Renderer>();
            if(probeAnchorSocket.isItemActive) local_probeAnchor = probeAnchorSocket.GetData<Transform>();
            _refTarget.probeAnchor = local_probeAnchor;
            return base.Execute(addl);
        }
        public override string GetTooltip() {
            return @"probeAnchor

If set, Renderer will use this Transform's position to find the light or reflection probe.

";
        }
    } // GlyphRendererProbeAnchor
#endif
	
	#if ENABLE_TESSERACT
#else
	[GlyphSupportsPlug(typeof(Renderer))]
    [GlyphSupportsSocket(typeof(int))]
    [GlyphNode("Renderer/RealtimeLightmapIndex", functionSignature = "RealtimeLightmapIndex_Get")]
    public class GlyphRendererRealtimeLightmapIndex_Get : GlyphNoOp
    {
        public Renderer _refTarget;
		[GlyphDataSocket(typeof(Renderer), true, @"Renderer", hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		
        
        [GlyphDataPlug(typeof(int), "realtimeLightmapIndex_GetData", true, @"realtimeLightmapIndex")]
        public GlyphDataPlug realtimeLightmapIndexPlug;
        public object realtimeLightmapIndex_GetData()
        {
            if(!_refTargetSocket.isItemActive) throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<Renderer>();
            return _refTarget.realtimeLightmapIndex;
        }
        
        public override string GetTooltip() {
            return @"realtimeLightmapIndex

The index of the realtime lightmap applied to this renderer.

";
        }
    } // GlyphRendererRealtimeLightmapIndex_Get
#endif
	
	#if ENABLE_TESSERACT
#else
	[GlyphSupportsPlug(typeof(Renderer), typeof(int))]
    [GlyphNode("Renderer/RealtimeLightmapIndex", functionSignature = "RealtimeLightmapIndex_Set")]
    public class GlyphRendererRealtimeLightmapIndex : GlyphOp
    {
        public Renderer _refTarget;
		[GlyphDataSocket(typeof(Renderer), true, @"Renderer", hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		
        
        [GlyphDataSocket(typeof(int), true, @"realtimeLightmapIndex", "local_realtimeLightmapIndex")]
        public GlyphDataSocket realtimeLightmapIndexSocket;
        public int local_realtimeLightmapIndex;
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if(!_refTargetSocket.isItemActive) throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<Renderer>();
            if(realtimeLightmapIndexSocket.isItemActive) local_realtimeLightmapIndex = realtimeLightmapIndexSocket.GetData<int>();
            _refTarget.realtimeLightmapIndex = local_realtimeLightmapIndex;
            return base.Execute(addl);
        }
        public override string GetTooltip() {
            return @"realtimeLightmapIndex

The index of the realtime lightmap applied to this renderer.

";
        }
    } // GlyphRendererRealtimeLightmapIndex
#endif
	
	#if ENABLE_TESSERACT
#else
	[GlyphSupportsPlug(typeof(Renderer))]
    [GlyphSupportsSocket(typeof(Vector4))]
    [GlyphNode("Renderer/RealtimeLightmapScaleOffset", functionSignature = "RealtimeLightmapScaleOffset_Get")]
    public class GlyphRendererRealtimeLightmapScaleOffset_Get : GlyphNoOp
    {
        public Renderer _refTarget;
		[GlyphDataSocket(typeof(Renderer), true, @"Renderer", hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		
        
        [GlyphDataPlug(typeof(Vector4), "realtimeLightmapScaleOffset_GetData", true, @"realtimeLightmapScaleOffset")]
        public GlyphDataPlug realtimeLightmapScaleOffsetPlug;
        public object realtimeLightmapScaleOffset_GetData()
        {
            if(!_refTargetSocket.isItemActive) throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<Renderer>();
            return _refTarget.realtimeLightmapScaleOffset;
        }
        
        public override string GetTooltip() {
            return @"realtimeLightmapScaleOffset

The UV scale & offset used for a realtime lightmap.

";
        }
    } // GlyphRendererRealtimeLightmapScaleOffset_Get
#endif
	
	#if ENABLE_TESSERACT
#else
	[GlyphSupportsPlug(typeof(Renderer), typeof(Vector4))]
    [GlyphNode("Renderer/RealtimeLightmapScaleOffset", functionSignature = "RealtimeLightmapScaleOffset_Set")]
    public class GlyphRendererRealtimeLightmapScaleOffset : GlyphOp
    {
        public Renderer _refTarget;
		[GlyphDataSocket(typeof(Renderer), true, @"Renderer", hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		
        
        [GlyphDataSocket(typeof(Vector4), true, @"realtimeLightmapScaleOffset")]
        public GlyphDataSocket realtimeLightmapScaleOffsetSocket;
        public Vector4 local_realtimeLightmapScaleOffset;
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if(!_refTargetSocket.isItemActive) throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<Renderer>();
            if(realtimeLightmapScaleOffsetSocket.isItemActive) local_realtimeLightmapScaleOffset = realtimeLightmapScaleOffsetSocket.GetData<Vector4>();
            _refTarget.realtimeLightmapScaleOffset = local_realtimeLightmapScaleOffset;
            return base.Execute(addl);
        }
        public override string GetTooltip() {
            return @"realtimeLightmapScaleOffset

The UV scale & offset used for a realtime lightmap.

";
        }
    } // GlyphRendererRealtimeLightmapScaleOffset
#endif
	
	#if ENABLE_TESSERACT
#else
	[GlyphSupportsPlug(typeof(Renderer))]
    [GlyphSupportsSocket(typeof(bool))]
    [GlyphNode("Renderer/ReceiveShadows", functionSignature = "ReceiveShadows_Get")]
    public class GlyphRendererReceiveShadows_Get : GlyphNoOp
    {
        public Renderer _refTarget;
		[GlyphDataSocket(typeof(Renderer), true, @"Renderer", hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		
        
        [GlyphDataPlug(typeof(bool), "receiveShadows_GetData", true, @"receiveShadows")]
        public GlyphDataPlug receiveShadowsPlug;
        public object receiveShadows_GetData()
        {
            if(!_refTargetSocket.isItemActive) throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<Renderer>();
            return _refTarget.receiveShadows;
        }
        
        public override string GetTooltip() {
            return @"receiveShadows

Does this object receive shadows?

";
        }
    } // GlyphRendererReceiveShadows_Get
#endif
	
	#if ENABLE_TESSERACT
#else
	[GlyphSupportsPlug(typeof(Renderer), typeof(bool))]
    [GlyphNode("Renderer/ReceiveShadows", functionSignature = "ReceiveShadows_Set")]
    public class GlyphRendererReceiveShadows : GlyphOp
    {
        public Renderer _refTarget;
		[GlyphDataSocket(typeof(Renderer), true, @"Renderer", hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		
        
        [GlyphDataSocket(typeof(bool), true, @"receiveShadows", "local_receiveShadows")]
        public GlyphDataSocket receiveShadowsSocket;
        public bool local_receiveShadows;
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if(!_refTargetSocket.isItemActive) throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<Renderer>();
            if(receiveShadowsSocket.isItemActive) local_receiveShadows = receiveShadowsSocket.GetData<bool>();
            _refTarget.receiveShadows = local_receiveShadows;
            return base.Execute(addl);
        }
        public override string GetTooltip() {
            return @"receiveShadows

Does this object receive shadows?

";
        }
    } // GlyphRendererReceiveShadows
#endif
	
	#if ENABLE_TESSERACT
#else
	[GlyphSupportsPlug(typeof(Renderer))]
    [GlyphSupportsSocket(typeof(ReflectionProbeUsage))]
    [GlyphNode("Renderer/ReflectionProbeUsage", functionSignature = "ReflectionProbeUsage_Get")]
    public class GlyphRendererReflectionProbeUsage_Get : GlyphNoOp
    {
        public Renderer _refTarget;
		[GlyphDataSocket(typeof(Renderer), true, @"Renderer", hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		
        
        [GlyphDataPlug(typeof(ReflectionProbeUsage), "reflectionProbeUsage_GetData", true, @"reflectionProbeUsage")]
        public GlyphDataPlug reflectionProbeUsagePlug;
        public object reflectionProbeUsage_GetData()
        {
            if(!_refTargetSocket.isItemActive) throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<Renderer>();
            return _refTarget.reflectionProbeUsage;
        }
        
        public override string GetTooltip() {
            return @"reflectionProbeUsage

Should reflection probes be used for this Renderer?

";
        }
    } // GlyphRendererReflectionProbeUsage_Get
#endif
	
	#if ENABLE_TESSERACT
#else
	[GlyphSupportsPlug(typeof(Renderer), typeof(ReflectionProbeUsage))]
    [GlyphNode("Renderer/ReflectionProbeUsage", functionSignature = "ReflectionProbeUsage_Set")]
    public class GlyphRendererReflectionProbeUsage : GlyphOp
    {
        public Renderer _refTarget;
		[GlyphDataSocket(typeof(Renderer), true, @"Renderer", hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		
        
        [GlyphDataSocket(typeof(ReflectionProbeUsage), true, @"reflectionProbeUsage", "local_reflectionProbeUsage")]
        public GlyphDataSocket reflectionProbeUsageSocket;
        public ReflectionProbeUsage local_reflectionProbeUsage;
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if(!_refTargetSocket.isItemActive) throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<Renderer>();
            if(reflectionProbeUsageSocket.isItemActive) local_reflectionProbeUsage = reflectionProbeUsageSocket.GetData<ReflectionProbeUsage>();
            _refTarget.reflectionProbeUsage = local_reflectionProbeUsage;
            return base.Execute(addl);
        }
        public override string GetTooltip() {
            return @"reflectionProbeUsage

Should reflection probes be used for this Renderer?

";
        }
    } // GlyphRendererReflectionProbeUsage
#endif
	
	#if ENABLE_TESSERACT
#else
	[GlyphSupportsPlug(typeof(Renderer), typeof(MaterialPropertyBlock))]
    [GlyphNode("Renderer/SetPropertyBlock", functionSignature = "SetPropertyBlock (properties)")]
    public class GlyphRendererSetPropertyBlock : GlyphOp
    {
        public Renderer _refTarget;
		[GlyphDataSocket(typeof(Renderer), true, @"Renderer", hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		
        
        [GlyphDataSocket(typeof(MaterialPropertyBlock), true, @"properties")]
        public GlyphDataSocket propertiesSocket;
        public MaterialPropertyBlock local_properties;
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if(!_refTargetSocket.isItemActive) throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<Renderer>();
            if(propertiesSocket.isItemActive) local_properties = propertiesSocket.GetData<MaterialPropertyBlock>();
            _refTarget.SetPropertyBlock(local_properties);
            return base.Execute(addl);
        }
        public override string GetTooltip() {
            return @"Void Renderer.SetPropertyBlock(MaterialPropertyBlock properties)

Lets you add per-renderer material parameters without duplicating a material.

properties
";
        }
    } // GlyphRendererSetPropertyBlock
#endif
	
	#if ENABLE_TESSERACT
#else
	[GlyphSupportsPlug(typeof(Renderer))]
    [GlyphSupportsSocket(typeof(ShadowCastingMode))]
    [GlyphNode("Renderer/ShadowCastingMode", functionSignature = "ShadowCastingMode_Get")]
    public class GlyphRendererShadowCastingMode_Get : GlyphNoOp
    {
        public Renderer _refTarget;
		[GlyphDataSocket(typeof(Renderer), true, @"Renderer", hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		
        
        [GlyphDataPlug(typeof(ShadowCastingMode), "shadowCastingMode_GetData", true, @"shadowCastingMode")]
        public GlyphDataPlug shadowCastingModePlug;
        public object shadowCastingMode_GetData()
        {
            if(!_refTargetSocket.isItemActive) throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<Renderer>();
            return _refTarget.shadowCastingMode;
        }
        
        public override string GetTooltip() {
            return @"shadowCastingMode

Does this object cast shadows?

";
        }
    } // GlyphRendererShadowCastingMode_Get
#endif
	
	#if ENABLE_TESSERACT
#else
	[GlyphSupportsPlug(typeof(Renderer), typeof(ShadowCastingMode))]
    [GlyphNode("Renderer/ShadowCastingMode", functionSignature = "ShadowCastingMode_Set")]
    public class GlyphRendererShadowCastingMode : GlyphOp
    {
        public Renderer _refTarget;
		[GlyphDataSocket(typeof(Renderer), true, @"Renderer", hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		
        
        [GlyphDataSocket(typeof(ShadowCastingMode), true, @"shadowCastingMode", "local_shadowCastingMode")]
        public GlyphDataSocket shadowCastingModeSocket;
        public ShadowCastingMode local_shadowCastingMode;
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if(!_refTargetSocket.isItemActive) throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<Renderer>();
            if(shadowCastingModeSocket.isItemActive) local_shadowCastingMode = shadowCastingModeSocket.GetData<ShadowCastingMode>();
            _refTarget.shadowCastingMode = local_shadowCastingMode;
            return base.Execute(addl);
        }
        public override string GetTooltip() {
            return @"shadowCastingMode

Does this object cast shadows?

";
        }
    } // GlyphRendererShadowCastingMode
#endif
	
	#if ENABLE_TESSERACT
#else
	[GlyphSupportsPlug(typeof(Renderer))]
    [GlyphSupportsSocket(typeof(Material))]
    [GlyphNode("Renderer/SharedMaterials", functionSignature = "SharedMaterials_Get")]
    public class GlyphRendererSharedMaterials_Get : GlyphNoOp
    {
        public Renderer _refTarget;
		[GlyphDataSocket(typeof(Renderer), true, @"Renderer", hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		
        
        [GlyphDataPlug(typeof(Material), "sharedMaterials_GetData", true, @"sharedMaterials", isArrayConnector=true)]
        public GlyphDataPlug sharedMaterialsPlug;
        public object sharedMaterials_GetData()
        {
            if(!_refTargetSocket.isItemActive) throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<Renderer>();
            return _refTarget.sharedMaterials;
        }
        
        public override string GetTooltip() {
            return @"sharedMaterials

All the shared materials of this object.

";
        }
    } // GlyphRendererSharedMaterials_Get
#endif
	
	#if ENABLE_TESSERACT
#else
	[GlyphSupportsPlug(typeof(Renderer), typeof(Material))]
    [GlyphNode("Renderer/SharedMaterials", functionSignature = "SharedMaterials_Set")]
    public class GlyphRendererSharedMaterials : GlyphOp
    {
        public Renderer _refTarget;
		[GlyphDataSocket(typeof(Renderer), true, @"Renderer", hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		
        
        [GlyphDataSocket(typeof(Material[]), true, @"sharedMaterials", isArrayConnector=true)]
        public GlyphDataSocket sharedMaterialsSocket;
        public Material[] local_sharedMaterials;
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if(!_refTargetSocket.isItemActive) throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<Renderer>();
            if(sharedMaterialsSocket.isItemActive) local_sharedMaterials = sharedMaterialsSocket.GetData<Material[]>();
            _refTarget.sharedMaterials = local_sharedMaterials;
            return base.Execute(addl);
        }
        public override string GetTooltip() {
            return @"sharedMaterials

All the shared materials of this object.

";
        }
    } // GlyphRendererSharedMaterials
#endif
	
	#if ENABLE_TESSERACT
#else
	[GlyphSupportsPlug(typeof(Renderer))]
    [GlyphSupportsSocket(typeof(Material))]
    [GlyphNode("Renderer/SharedMaterial", functionSignature = "SharedMaterial_Get")]
    public class GlyphRendererSharedMaterial_Get : GlyphNoOp
    {
        public Renderer _refTarget;
		[GlyphDataSocket(typeof(Renderer), true, @"Renderer", hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		
        
        [GlyphDataPlug(typeof(Material), "sharedMaterial_GetData", true, @"sharedMaterial")]
        public GlyphDataPlug sharedMaterialPlug;
        public object sharedMaterial_GetData()
        {
            if(!_refTargetSocket.isItemActive) throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<Renderer>();
            return _refTarget.sharedMaterial;
        }
        
        public override string GetTooltip() {
            return @"sharedMaterial

The shared material of this object.

";
        }
    } // GlyphRendererSharedMaterial_Get
#endif
}
