/*
 * Queues a mesh through Graphics.DrawMesh with a matrix, a material, a layer, a camera, a subset
 * index, a property block and three bool flags for casting shadows, receiving shadows and using
 * light probes. Execute walks the ten sockets in order and copies data only from those that are
 * active, so each missing input falls back to its field initializer or its last value. It then
 * submits the draw and returns the result of base.Execute for the same addl.
 */
using UnityEngine;
using UnityEngine.Rendering;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
	/// <summary>
	/// This node adds the useLightProbes bool to the shape of GlyphGraphicsDrawMesh_11. Its plug
	/// list ends with three bools in the order castShadows, receiveShadows, useLightProbes.
	/// </summary>
	[GlyphNode("Graphics/DrawMesh", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "DrawMesh (mesh, matrix, material, layer, camera, submeshIndex, properties, castShadows, receiveShadows, useLightProbes)")]
	[GlyphSupportsPlug(new System.Type[] { typeof(Mesh), typeof(Matrix4x4), typeof(Material), typeof(int), typeof(Camera), typeof(int), typeof(MaterialPropertyBlock), typeof(bool), typeof(bool), typeof(bool) })]
	public class GlyphGraphicsDrawMesh_17 : GlyphOp
	{
		
// Input: Mesh mesh (null)
		public Mesh local_mesh;
[GlyphDataSocket(typeof(Mesh), true, "mesh", null, false, true, false)]
		public GlyphDataSocket meshSocket;

// Input: Matrix4x4 matrix (null)
		public Matrix4x4 local_matrix;
// local_matrix has no initializer, so until a socket supplies a matrix it is default(Matrix4x4),
// with all entries zero.
[GlyphDataSocket(typeof(Matrix4x4), true, "matrix", null, false, true, false)]
		public GlyphDataSocket matrixSocket;

// Input: Material material (null)
		public Material local_material;
// Unity receives the value held here. It stays null until an active socket delivers a Material.
[GlyphDataSocket(typeof(Material), true, "material", null, false, true, false)]
		public GlyphDataSocket materialSocket;

// Input: Int layer
		public int local_layer = 0;
// Layer 0 is used until a socket supplies another int, and a supplied value stays for later runs.
[GlyphDataSocket(typeof(int), true, "layer", "local_layer", false, true, false)]
		public GlyphDataSocket layerSocket;

// Input: Camera camera (null)
		public Camera local_camera;
// Leaving this null makes Unity draw the mesh in all cameras. A Camera object limits the draw to
// that one.
[GlyphDataSocket(typeof(Camera), true, "camera", null, false, true, false)]
		public GlyphDataSocket cameraSocket;

// Input: Int submeshIndex
		public int local_submeshIndex = 0;
// Index 0 picks the first subset. The index only has an effect on meshes made of several
// materials.
[GlyphDataSocket(typeof(int), true, "submeshIndex", "local_submeshIndex", false, true, false)]
		public GlyphDataSocket submeshIndexSocket;

// Input: MaterialPropertyBlock properties (null)
		public MaterialPropertyBlock local_properties;
// Null means no extra material properties are applied before the draw.
[GlyphDataSocket(typeof(MaterialPropertyBlock), true, "properties", null, false, true, false)]
		public GlyphDataSocket propertiesSocket;

// Input: Bool castShadows
		public bool local_castShadows = false;
// Set explicitly to false, so no shadow is cast until a socket supplies true.
[GlyphDataSocket(typeof(bool), true, "castShadows", "local_castShadows", false, true, false)]
		public GlyphDataSocket castShadowsSocket;

// Input: Bool receiveShadows
		public bool local_receiveShadows = false;
// Also false by default, so shadows are not received unless the socket supplies true.
[GlyphDataSocket(typeof(bool), true, "receiveShadows", "local_receiveShadows", false, true, false)]
		public GlyphDataSocket receiveShadowsSocket;

// Input: Bool useLightProbes
		public bool local_useLightProbes = false;
// Starts false, so light probes are not used unless an active socket sets this to true; once set,
// the value persists into later runs.
[GlyphDataSocket(typeof(bool), true, "useLightProbes", "local_useLightProbes", false, true, false)]
		public GlyphDataSocket useLightProbesSocket;

		// Every read is skipped when its socket is inactive. Only the fields of active sockets
		// change in a run, and all updates happen before the single draw call.
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (meshSocket.isItemActive)
			{
				local_mesh = meshSocket.GetData<Mesh>();
			}
			if (matrixSocket.isItemActive)
			{
				local_matrix = matrixSocket.GetData<Matrix4x4>();
			}
			if (materialSocket.isItemActive)
			{
				local_material = materialSocket.GetData<Material>();
			}
			if (layerSocket.isItemActive)
			{
				local_layer = layerSocket.GetData<int>();
			}
			if (cameraSocket.isItemActive)
			{
				local_camera = cameraSocket.GetData<Camera>();
			}
			if (submeshIndexSocket.isItemActive)
			{
				local_submeshIndex = submeshIndexSocket.GetData<int>();
			}
			if (propertiesSocket.isItemActive)
			{
				local_properties = propertiesSocket.GetData<MaterialPropertyBlock>();
			}
			if (castShadowsSocket.isItemActive)
			{
				local_castShadows = castShadowsSocket.GetData<bool>();
			}
			if (receiveShadowsSocket.isItemActive)
			{
				local_receiveShadows = receiveShadowsSocket.GetData<bool>();
			}
			if (useLightProbesSocket.isItemActive)
			{
				local_useLightProbes = useLightProbesSocket.GetData<bool>();
			}
			// The three trailing bools share a type, so a wrong order would still compile. They
			// must stay castShadows, receiveShadows, useLightProbes to match the plug list and the
			// sockets.
			UnityEngine.Graphics.DrawMesh(local_mesh, local_matrix, local_material, local_layer, local_camera, local_submeshIndex, local_properties, local_castShadows, local_receiveShadows, local_useLightProbes);
			return base.Execute(addl);
		}

		// The tooltip reuses the text shared by the DrawMesh nodes, so it also covers position,
		// rotation, materialIndex and probeAnchor, which this node does not expose.
		public override string GetTooltip()
		{
			return $"Void Graphics.DrawMesh(Mesh mesh, Matrix4x4 matrix, Material material, Int layer, Camera camera, Int submeshIndex, MaterialPropertyBlock properties, Bool castShadows, Bool receiveShadows, Bool useLightProbes)\r\n\r\nDraw a mesh.\r\n\r\nmeshThe Mesh to draw.\r\npositionPosition of the mesh.\r\nrotationRotation of the mesh.\r\nmaterialIndexSubset of the mesh to draw.\r\nmatrixTransformation matrix of the mesh (combines position, rotation and other transformations).\r\nmaterialMaterial to use.\r\nlayer to use.\r\ncameraIf null (default), the mesh will be drawn in all cameras. Otherwise it will be rendered in the given camera only.\r\nsubmeshIndexWhich subset of the mesh to draw. This applies only to meshes that are composed of several materials.\r\npropertiesAdditional material properties to apply onto material just before this mesh will be drawn. See MaterialPropertyBlock.\r\ncastShadowsShould the mesh cast shadows?\r\nreceiveShadowsShould the mesh receive shadows?\r\nuseLightProbesShould the mesh use light probes?\r\nprobeAnchorIf used, the mesh will use this Transform's position to sample light probes and find the matching reflection probe.\r\n";
		}
	}
}
