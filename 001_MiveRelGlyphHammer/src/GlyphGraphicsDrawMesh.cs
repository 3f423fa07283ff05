/*
 * Wraps the ten-argument Graphics.DrawMesh, which submits a mesh with a position, rotation,
 * material, layer, optional camera, submesh, property block and shadow flags. Execute pulls the
 * ten inputs in call order and overwrites a local_ field only when its socket is active. It then
 * submits the mesh and returns base.Execute's result. The fields keep their values between runs,
 * so an unconnected socket reuses the last value. Reference inputs stay null until set, and the
 * value types hold C# defaults: zero, false, or all-zero structs.
 */
using System;
using UnityEngine;
using UnityEngine.Rendering;
using Object = System.Object;

namespace MiveRel.GlyphHammer {
    /// <summary>
    /// The plug types match the DrawMesh parameter order, and both shadow settings are plain bools
    /// in this overload.
    /// </summary>
    [GlyphSupportsPlug(new Type[]{typeof(Mesh), typeof(Vector3), typeof(Quaternion), typeof(Material), typeof(int), typeof(Camera), typeof(int), typeof(MaterialPropertyBlock), typeof(bool), typeof(bool)})]    [GlyphNode("Graphics/DrawMesh", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "DrawMesh (mesh, position, rotation, material, layer, camera, submeshIndex, properties, castShadows, receiveShadows)")]
    public class GlyphGraphicsDrawMesh : GlyphOp
    {
        //mesh - mesh - Mesh - 0
        public Mesh local_mesh;
        [GlyphDataSocket(typeof(Mesh), true, "mesh", null, false, true, false)]
        public GlyphDataSocket meshSocket;

        //position - position - Vector3 - 1
        public Vector3 local_position;
        // Position and rotation are passed straight to DrawMesh; no matrix is built here.
        [GlyphDataSocket(typeof(Vector3), true, "position", nameof(local_position), false, true, false)]
        public GlyphDataSocket positionSocket;

        //rotation - rotation - Quaternion - 2
        public Quaternion local_rotation;
        [GlyphDataSocket(typeof(Quaternion), true, "rotation", nameof(local_rotation), false, true, false)]
        public GlyphDataSocket rotationSocket;

        //material - material - Material - 3
        public Material local_material;
        [GlyphDataSocket(typeof(Material), true, "material", null, false, true, false)]
        public GlyphDataSocket materialSocket;

        //layer - layer - Int32 - 4
        public int local_layer;
        // layer is a layer index handed directly to DrawMesh; for example, 0 is Unity's Default
        // layer.
        [GlyphDataSocket(typeof(int), true, "layer", nameof(local_layer), false, true, false)]
        public GlyphDataSocket layerSocket;

        //camera - camera - Camera - 5
        public Camera local_camera;
        // A null camera, which is the value until a camera arrives, draws the mesh in all cameras.
        // A set camera limits the draw to that camera.
        [GlyphDataSocket(typeof(Camera), true, "camera", null, false, true, false)]
        public GlyphDataSocket cameraSocket;

        //submeshIndex - submeshIndex - Int32 - 6
        public int local_submeshIndex = 0;
        // submeshIndex starts at 0, the first submesh, and selects one material subset of a
        // multi-material mesh; for example, 1 draws the second subset.
        [GlyphDataSocket(typeof(int), true, "submeshIndex", nameof(local_submeshIndex), false, true, false)]
        public GlyphDataSocket submeshIndexSocket;

        //properties - properties - MaterialPropertyBlock - 7
        public MaterialPropertyBlock local_properties;
        // properties may stay null, in which case no extra per-draw values are applied.
        [GlyphDataSocket(typeof(MaterialPropertyBlock), true, "properties", null, false, true, false)]
        public GlyphDataSocket propertiesSocket;

        //castShadows - castShadows - Boolean - 8
        public bool local_castShadows;
        // castShadows and receiveShadows start false, so a node with these sockets unconnected
        // draws without casting or receiving shadows.
        [GlyphDataSocket(typeof(bool), true, "castShadows", nameof(local_castShadows), false, true, false)]
        public GlyphDataSocket castShadowsSocket;

        //receiveShadows - receiveShadows - Boolean - 9
        public bool local_receiveShadows;
        [GlyphDataSocket(typeof(bool), true, "receiveShadows", nameof(local_receiveShadows), false, true, false)]
        public GlyphDataSocket receiveShadowsSocket;
        
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
			//mesh - mesh - Mesh - 0

            if (meshSocket.isItemActive) {
                // mesh and material are references that stay null until their sockets supply them.
                local_mesh = meshSocket.GetData<Mesh>();
            }
			
            
			//position - position - Vector3 - 1

            if (positionSocket.isItemActive) {
                local_position = positionSocket.GetData<Vector3>();
            }
			
            
			//rotation - rotation - Quaternion - 2

            if (rotationSocket.isItemActive) {
                local_rotation = rotationSocket.GetData<Quaternion>();
            }
			
            
			//material - material - Material - 3

            if (materialSocket.isItemActive) {
                local_material = materialSocket.GetData<Material>();
            }
			
            
			//layer - layer - Int32 - 4

            if (layerSocket.isItemActive) {
                local_layer = layerSocket.GetData<int>();
            }
			
            
			//camera - camera - Camera - 5

            if (cameraSocket.isItemActive) {
                local_camera = cameraSocket.GetData<Camera>();
            }
			
            
			//submeshIndex - submeshIndex - Int32 - 6

            if (submeshIndexSocket.isItemActive) {
                local_submeshIndex = submeshIndexSocket.GetData<int>();
            }
			
            
			//properties - properties - MaterialPropertyBlock - 7

            if (propertiesSocket.isItemActive) {
                local_properties = propertiesSocket.GetData<MaterialPropertyBlock>();
            }
			
            
			//castShadows - castShadows - Boolean - 8

            if (castShadowsSocket.isItemActive) {
                local_castShadows = castShadowsSocket.GetData<bool>();
            }
			
            
			//receiveShadows - receiveShadows - Boolean - 9

            if (receiveShadowsSocket.isItemActive) {
                // Each read replaces the field outright; nothing is merged with the earlier value.
                local_receiveShadows = receiveShadowsSocket.GetData<bool>();
            }
			
            
			//receiveShadows - receiveShadows - Boolean - 9

			//name=DrawMesh - outputType=void

			Graphics.DrawMesh(local_mesh,local_position,local_rotation,local_material,local_layer,local_camera,local_submeshIndex,local_properties,local_castShadows,local_receiveShadows);
			
            // Graphics.DrawMesh queues the mesh for the current frame rather than drawing it at
            // once, so the node must run every frame for the mesh to stay visible.
            return base.Execute(addl);
        }

        public override string GetTooltip() {
            // This is fixed help text and does not change with socket state.
            return
                "Void Graphics.DrawMesh(Mesh mesh, Vector3 position, Quaternion rotation, Material material, Int layer, Camera camera, Int submeshIndex, MaterialPropertyBlock properties, Bool castShadows, Bool receiveShadows)\r\n\r\nDraw a mesh.\r\n\r\nmeshThe Mesh to draw.\r\npositionPosition of the mesh.\r\nrotationRotation of the mesh.\r\nmaterialIndexSubset of the mesh to draw.\r\nmatrixTransformation matrix of the mesh (combines position, rotation and other transformations).\r\nmaterialMaterial to use.\r\nlayer to use.\r\ncameraIf null (default), the mesh will be drawn in all cameras. Otherwise it will be rendered in the given camera only.\r\nsubmeshIndexWhich subset of the mesh to draw. This applies only to meshes that are composed of several materials.\r\npropertiesAdditional material properties to apply onto material just before this mesh will be drawn. See MaterialPropertyBlock.\r\ncastShadowsShould the mesh cast shadows?\r\nreceiveShadowsShould the mesh receive shadows?\r\nuseLightProbesShould the mesh use light probes?\r\nprobeAnchorIf used, the mesh will use this Transform's position to sample light probes and find the matching reflection probe.\r\n";
        }
    }
}
