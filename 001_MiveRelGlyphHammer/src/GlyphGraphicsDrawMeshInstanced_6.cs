/*
 * Wraps Graphics.DrawMeshInstanced, which draws one mesh several times in a single call from a
 * script-side array of transformation matrices. Execute reads the ten inputs in call order and
 * replaces a local_ field only when its socket is active. It then submits the draw and returns
 * base.Execute's result. Unlike the indirect node, placement and instance count come from this
 * node's inputs: matrices supplies one transform per instance, and count says how many of them to
 * use.
 */
using System;
using UnityEngine;
using UnityEngine.Rendering;
using Object = System.Object;

namespace MiveRel.GlyphHammer {
    /// <summary>
    /// The plug types follow the call, with the matrices entry typed as the array Matrix4x4[].
    /// </summary>
    [GlyphSupportsPlug(new Type[]{typeof(Mesh), typeof(int), typeof(Material), typeof(Matrix4x4), typeof(int), typeof(MaterialPropertyBlock), typeof(ShadowCastingMode), typeof(bool), typeof(int), typeof(Camera)})]    [GlyphNode("Graphics/DrawMeshInstanced", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "DrawMeshInstanced (mesh, submeshIndex, material, matrices, count, properties, castShadows, receiveShadows, layer, camera)")]
    public class GlyphGraphicsDrawMeshInstanced_6 : GlyphOp
    {
        //mesh - mesh - Mesh - 0
        public Mesh local_mesh;
        [GlyphDataSocket(typeof(Mesh), true, "mesh", null, false, true, false)]
        public GlyphDataSocket meshSocket;

        //submeshIndex - submeshIndex - Int32 - 1
        public int local_submeshIndex = 0;
        // submeshIndex defaults to 0, the first material subset of the mesh.
        [GlyphDataSocket(typeof(int), true, "submeshIndex", nameof(local_submeshIndex), false, true, false)]
        public GlyphDataSocket submeshIndexSocket;

        //material - material - Material - 2
        public Material local_material;
        // The material must have GPU instancing enabled for Unity to draw it this way.
        [GlyphDataSocket(typeof(Material), true, "material", null, false, true, false)]
        public GlyphDataSocket materialSocket;

        //matrices - matrices - Matrix4x4[] - 3
        public Matrix4x4[] local_matrices;
        // This is the only array-typed socket on the node, and its attribute marks it with
        // isArrayConnector.
        [GlyphDataSocket(typeof(Matrix4x4[]), true, "matrices", null, false, true, false, isArrayConnector = true)]
        public GlyphDataSocket matricesSocket;

        //count - count - Int32 - 4
        public int local_count;
        // count selects a leading part of matrices: with 100 matrices and count 10, the instances
        // use matrices 0 to 9. count stays 0 until it is set.
        [GlyphDataSocket(typeof(int), true, "count", nameof(local_count), false, true, false)]
        public GlyphDataSocket countSocket;

        //properties - properties - MaterialPropertyBlock - 5
        public MaterialPropertyBlock local_properties;
        [GlyphDataSocket(typeof(MaterialPropertyBlock), true, "properties", null, false, true, false)]
        public GlyphDataSocket propertiesSocket;

        //castShadows - castShadows - ShadowCastingMode - 6
        public ShadowCastingMode local_castShadows;
        // castShadows is a ShadowCastingMode, and its zero default is Off.
        [GlyphDataSocket(typeof(ShadowCastingMode), true, "castShadows", nameof(local_castShadows), false, true, false)]
        public GlyphDataSocket castShadowsSocket;

        //receiveShadows - receiveShadows - Boolean - 7
        public bool local_receiveShadows;
        [GlyphDataSocket(typeof(bool), true, "receiveShadows", nameof(local_receiveShadows), false, true, false)]
        public GlyphDataSocket receiveShadowsSocket;

        //layer - layer - Int32 - 8
        public int local_layer;
        // receiveShadows starts false and layer starts at 0 until their sockets provide values.
        [GlyphDataSocket(typeof(int), true, "layer", nameof(local_layer), false, true, false)]
        public GlyphDataSocket layerSocket;

        //camera - camera - Camera - 9
        public Camera local_camera;
        // A null camera means the instances are drawn in all cameras.
        [GlyphDataSocket(typeof(Camera), true, "camera", null, false, true, false)]
        public GlyphDataSocket cameraSocket;
        
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
			//mesh - mesh - Mesh - 0

            if (meshSocket.isItemActive) {
                // mesh and material stay null until their sockets supply a reference.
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
			
            
			//matrices - matrices - Matrix4x4[] - 3

            if (matricesSocket.isItemActive) {
                // An inactive matrices socket keeps the previous array, so the draw reuses that
                // same array with whatever it holds now.
                local_matrices = matricesSocket.GetData<Matrix4x4[]>();
            }
			
            
			//count - count - Int32 - 4

            if (countSocket.isItemActive) {
                local_count = countSocket.GetData<int>();
            }
			
            
			//properties - properties - MaterialPropertyBlock - 5

            if (propertiesSocket.isItemActive) {
                local_properties = propertiesSocket.GetData<MaterialPropertyBlock>();
            }
			
            
			//castShadows - castShadows - ShadowCastingMode - 6

            if (castShadowsSocket.isItemActive) {
                local_castShadows = castShadowsSocket.GetData<ShadowCastingMode>();
            }
			
            
			//receiveShadows - receiveShadows - Boolean - 7

            if (receiveShadowsSocket.isItemActive) {
                local_receiveShadows = receiveShadowsSocket.GetData<bool>();
            }
			
            
			//layer - layer - Int32 - 8

            if (layerSocket.isItemActive) {
                local_layer = layerSocket.GetData<int>();
            }
			
            
			//camera - camera - Camera - 9

            if (cameraSocket.isItemActive) {
                local_camera = cameraSocket.GetData<Camera>();
            }
			
            
			//camera - camera - Camera - 9

			//name=DrawMeshInstanced - outputType=void

			Graphics.DrawMeshInstanced(local_mesh,local_submeshIndex,local_material,local_matrices,local_count,local_properties,local_castShadows,local_receiveShadows,local_layer,local_camera);
			
            // As with DrawMesh, the instances are drawn for the current frame only, so the node
            // has to run every frame to keep them on screen.
            return base.Execute(addl);
        }

        public override string GetTooltip() {
            // This is fixed help text, independent of the socket values.
            return
                "Void Graphics.DrawMeshInstanced(Mesh mesh, Int submeshIndex, Material material, Matrix4x4[] matrices, Int count, MaterialPropertyBlock properties, ShadowCastingMode castShadows, Bool receiveShadows, Int layer, Camera camera)\r\n\r\nDraw the same mesh multiple times using GPU instancing.\r\n\r\nmeshThe Mesh to draw.\r\nsubmeshIndexWhich subset of the mesh to draw. This applies only to meshes that are composed of several materials.\r\nmaterialMaterial to use.\r\nmatricesThe array of object transformation matrices.\r\ncountThe number of instances to be drawn.\r\npropertiesAdditional material properties to apply. See MaterialPropertyBlock.\r\ncastShadowsShould the mesh cast shadows?\r\nreceiveShadowsShould the mesh receive shadows?\r\nlayer to use.\r\ncameraIf null (default), the mesh will be drawn in all cameras. Otherwise it will be drawn in the given camera only.\r\n";
        }
    }
}
