/*
 * Wraps Graphics.DrawMeshInstancedIndirect, which draws one mesh many times. The instance count
 * and draw arguments are read on the GPU from a ComputeBuffer instead of being passed from script.
 * Execute reads the eleven inputs in call order and replaces a local_ field only when its socket
 * is active, otherwise keeping the previous value. It then submits the draw and returns
 * base.Execute's result. bounds tells Unity where the instances lie for culling, since their
 * placement lives on the GPU, and argsOffset picks where the arguments begin in the buffer.
 */
using System;
using UnityEngine;
using UnityEngine.Rendering;
using Object = System.Object;

namespace MiveRel.GlyphHammer {
    /// <summary>
    /// The plug types follow the call; castShadows is a ShadowCastingMode here, not a bool as in
    /// the DrawMesh node.
    /// </summary>
    [GlyphSupportsPlug(new Type[]{typeof(Mesh), typeof(int), typeof(Material), typeof(Bounds), typeof(ComputeBuffer), typeof(int), typeof(MaterialPropertyBlock), typeof(ShadowCastingMode), typeof(bool), typeof(int), typeof(Camera)})]    [GlyphNode("Graphics/DrawMeshInstancedIndirect", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "DrawMeshInstancedIndirect (mesh, submeshIndex, material, bounds, bufferWithArgs, argsOffset, properties, castShadows, receiveShadows, layer, camera)")]
    public class GlyphGraphicsDrawMeshInstancedIndirect_6 : GlyphOp
    {
        //mesh - mesh - Mesh - 0
        public Mesh local_mesh;
        [GlyphDataSocket(typeof(Mesh), true, "mesh", null, false, true, false)]
        public GlyphDataSocket meshSocket;

        //submeshIndex - submeshIndex - Int32 - 1
        public int local_submeshIndex = 0;
        // submeshIndex starts at 0 and picks which material subset of the mesh is drawn.
        [GlyphDataSocket(typeof(int), true, "submeshIndex", nameof(local_submeshIndex), false, true, false)]
        public GlyphDataSocket submeshIndexSocket;

        //material - material - Material - 2
        public Material local_material;
        [GlyphDataSocket(typeof(Material), true, "material", null, false, true, false)]
        public GlyphDataSocket materialSocket;

        //bounds - bounds - Bounds - 3
        public Bounds local_bounds;
        // Bounds is a struct, yet its socket passes null in the field-name slot like the reference
        // inputs, unlike the int, bool and enum sockets.
        [GlyphDataSocket(typeof(Bounds), true, "bounds", null, false, true, false)]
        public GlyphDataSocket boundsSocket;

        //bufferWithArgs - bufferWithArgs - ComputeBuffer - 4
        public ComputeBuffer local_bufferWithArgs;
        // The buffer holds the draw arguments, so the instance count comes from it and not from
        // any input on this node.
        [GlyphDataSocket(typeof(ComputeBuffer), true, "bufferWithArgs", null, false, true, false)]
        public GlyphDataSocket bufferWithArgsSocket;

        //argsOffset - argsOffset - Int32 - 5
        public int local_argsOffset = 0;
        // argsOffset is in bytes. The arguments are five 4-byte values, so 0 reads the first set
        // and 20 reads a second set stored right after it.
        [GlyphDataSocket(typeof(int), true, "argsOffset", nameof(local_argsOffset), false, true, false)]
        public GlyphDataSocket argsOffsetSocket;

        //properties - properties - MaterialPropertyBlock - 6
        public MaterialPropertyBlock local_properties;
        [GlyphDataSocket(typeof(MaterialPropertyBlock), true, "properties", null, false, true, false)]
        public GlyphDataSocket propertiesSocket;

        //castShadows - castShadows - ShadowCastingMode - 7
        public ShadowCastingMode local_castShadows;
        // castShadows starts at the enum's zero value, which is ShadowCastingMode.Off.
        [GlyphDataSocket(typeof(ShadowCastingMode), true, "castShadows", nameof(local_castShadows), false, true, false)]
        public GlyphDataSocket castShadowsSocket;

        //receiveShadows - receiveShadows - Boolean - 8
        public bool local_receiveShadows;
        [GlyphDataSocket(typeof(bool), true, "receiveShadows", nameof(local_receiveShadows), false, true, false)]
        public GlyphDataSocket receiveShadowsSocket;

        //layer - layer - Int32 - 9
        public int local_layer;
        // receiveShadows starts false and layer starts at 0 until their sockets supply values.
        [GlyphDataSocket(typeof(int), true, "layer", nameof(local_layer), false, true, false)]
        public GlyphDataSocket layerSocket;

        //camera - camera - Camera - 10
        public Camera local_camera;
        // A null camera draws in all cameras; a set camera restricts the draw to that one.
        [GlyphDataSocket(typeof(Camera), true, "camera", null, false, true, false)]
        public GlyphDataSocket cameraSocket;
        
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
			//mesh - mesh - Mesh - 0

            if (meshSocket.isItemActive) {
                local_mesh = meshSocket.GetData<Mesh>();
            }
			
            
			//submeshIndex - submeshIndex - Int32 - 1

            if (submeshIndexSocket.isItemActive) {
                local_submeshIndex = submeshIndexSocket.GetData<int>();
            }
			
            
			//material - material - Material - 2

            if (materialSocket.isItemActive) {
                local_material = materialSocket.GetData<Material>();
            }
			
            
			//bounds - bounds - Bounds - 3

            if (boundsSocket.isItemActive) {
                // The bounds are used as given; this node does not compute them from the buffer
                // contents.
                local_bounds = boundsSocket.GetData<Bounds>();
            }
			
            
			//bufferWithArgs - bufferWithArgs - ComputeBuffer - 4

            if (bufferWithArgsSocket.isItemActive) {
                // The buffer is taken by reference; this node neither creates nor releases it.
                local_bufferWithArgs = bufferWithArgsSocket.GetData<ComputeBuffer>();
            }
			
            
			//argsOffset - argsOffset - Int32 - 5

            if (argsOffsetSocket.isItemActive) {
                local_argsOffset = argsOffsetSocket.GetData<int>();
            }
			
            
			//properties - properties - MaterialPropertyBlock - 6

            if (propertiesSocket.isItemActive) {
                local_properties = propertiesSocket.GetData<MaterialPropertyBlock>();
            }
			
            
			//castShadows - castShadows - ShadowCastingMode - 7

            if (castShadowsSocket.isItemActive) {
                local_castShadows = castShadowsSocket.GetData<ShadowCastingMode>();
            }
			
            
			//receiveShadows - receiveShadows - Boolean - 8

            if (receiveShadowsSocket.isItemActive) {
                local_receiveShadows = receiveShadowsSocket.GetData<bool>();
            }
			
            
			//layer - layer - Int32 - 9

            if (layerSocket.isItemActive) {
                local_layer = layerSocket.GetData<int>();
            }
			
            
			//camera - camera - Camera - 10

            if (cameraSocket.isItemActive) {
                local_camera = cameraSocket.GetData<Camera>();
            }
			
            
			//camera - camera - Camera - 10

			//name=DrawMeshInstancedIndirect - outputType=void

			Graphics.DrawMeshInstancedIndirect(local_mesh,local_submeshIndex,local_material,local_bounds,local_bufferWithArgs,local_argsOffset,local_properties,local_castShadows,local_receiveShadows,local_layer,local_camera);
			
            // The draw is queued for the current frame, and the base class decides which execution
            // plugs follow.
            return base.Execute(addl);
        }

        public override string GetTooltip() {
            // This is fixed help text, independent of the socket values.
            return
                "Void Graphics.DrawMeshInstancedIndirect(Mesh mesh, Int submeshIndex, Material material, Bounds bounds, ComputeBuffer bufferWithArgs, Int argsOffset, MaterialPropertyBlock properties, ShadowCastingMode castShadows, Bool receiveShadows, Int layer, Camera camera)\r\n\r\nDraw the same mesh multiple times using GPU instancing.\r\n\r\nmeshThe Mesh to draw.\r\nsubmeshIndexWhich subset of the mesh to draw. This applies only to meshes that are composed of several materials.\r\nmaterialMaterial to use.\r\nboundsThe bounding volume surrounding the instances you intend to draw.\r\nbufferWithArgsThe GPU buffer containing the arguments for how many instances of this mesh to draw.\r\nargsOffsetThe byte offset into the buffer, where the draw arguments start.\r\npropertiesAdditional material properties to apply. See MaterialPropertyBlock.\r\ncastShadowsShould the mesh cast shadows?\r\nreceiveShadowsShould the mesh receive shadows?\r\nlayer to use.\r\ncameraIf null (default), the mesh will be drawn in all cameras. Otherwise it will be drawn in the given camera only.\r\n";
        }
    }
}
