/*
 * Queues a mesh for rendering through Graphics.DrawMesh with the longest position-and-rotation
 * overload, which adds a shadow casting mode, a light probe anchor and a light probe switch.
 * Twelve sockets each feed one local_ field. Execute overwrites a field only when its socket is
 * active, so any unset input keeps its field initializer or last value. Unlike DrawMeshNow, this
 * call takes an explicit material and lets Unity render the mesh later in the frame with lighting
 * and shadows. The node then returns whatever base.Execute yields for the same addl.
 */
using UnityEngine;
using UnityEngine.Rendering;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
	/// <summary>
	/// The plug type list follows the socket order exactly. Its two int entries are layer and
	/// submeshIndex, and its two bool entries are receiveShadows and useLightProbes, so any
	/// reordering here must match the sockets below.
	/// </summary>
	[GlyphNode("Graphics/DrawMesh", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "DrawMesh (mesh, position, rotation, material, layer, camera, submeshIndex, properties, castShadows, receiveShadows, probeAnchor, useLightProbes)")]
	[GlyphSupportsPlug(new System.Type[] { typeof(Mesh), typeof(Vector3), typeof(Quaternion), typeof(Material), typeof(int), typeof(Camera), typeof(int), typeof(MaterialPropertyBlock), typeof(ShadowCastingMode), typeof(bool), typeof(Transform), typeof(bool) })]
	public class GlyphGraphicsDrawMesh_10 : GlyphOp
	{
		
// Input: Mesh mesh (null)
		public Mesh local_mesh;
[GlyphDataSocket(typeof(Mesh), true, "mesh", null, false, true, false)]
		public GlyphDataSocket meshSocket;

// Input: Vector3 position
		public Vector3 local_position = Vector3.zero;
[GlyphDataSocket(typeof(Vector3), true, "position", "local_position", false, true, false)]
		public GlyphDataSocket positionSocket;

// Input: Quaternion rotation
		public Quaternion local_rotation;
// With no initializer, local_rotation starts as default(Quaternion), with all four components
// zero, until a socket supplies a value.
[GlyphDataSocket(typeof(Quaternion), true, "rotation", "local_rotation", false, true, false)]
		public GlyphDataSocket rotationSocket;

// Input: Material material (null)
		public Material local_material;
// Stays null unless the socket is active. Unity receives whatever is held here, including null.
[GlyphDataSocket(typeof(Material), true, "material", null, false, true, false)]
		public GlyphDataSocket materialSocket;

// Input: Int layer
		public int local_layer = 0;
// Layer 0 is used until a socket supplies a different int, and a supplied value persists into
// later runs.
[GlyphDataSocket(typeof(int), true, "layer", "local_layer", false, true, false)]
		public GlyphDataSocket layerSocket;

// Input: Camera camera (null)
		public Camera local_camera;
// When this is null, Unity draws the mesh in every camera. A Camera object from the socket limits
// the draw to that camera alone, and it stays limited until the socket supplies another value.
[GlyphDataSocket(typeof(Camera), true, "camera", null, false, true, false)]
		public GlyphDataSocket cameraSocket;

// Input: Int submeshIndex
		public int local_submeshIndex = 0;
// Index 0 selects the first subset. The index only matters for meshes built from several
// materials, according to the tooltip text.
[GlyphDataSocket(typeof(int), true, "submeshIndex", "local_submeshIndex", false, true, false)]
		public GlyphDataSocket submeshIndexSocket;

// Input: MaterialPropertyBlock properties (null)
		public MaterialPropertyBlock local_properties;
// A null block means no extra material properties are applied before the draw.
[GlyphDataSocket(typeof(MaterialPropertyBlock), true, "properties", null, false, true, false)]
		public GlyphDataSocket propertiesSocket;

// Input: ShadowCastingMode castShadows
		public ShadowCastingMode local_castShadows;
// This overload takes the ShadowCastingMode enum instead of the bool used by _11 and _17. The
// field has no initializer, so it starts at the enum's zero value, ShadowCastingMode.Off.
[GlyphDataSocket(typeof(ShadowCastingMode), true, "castShadows", "local_castShadows", false, true, false)]
		public GlyphDataSocket castShadowsSocket;

// Input: Bool receiveShadows
		public bool local_receiveShadows;
// Without an initializer this starts false, so shadows are not received unless a socket supplies
// true.
[GlyphDataSocket(typeof(bool), true, "receiveShadows", "local_receiveShadows", false, true, false)]
		public GlyphDataSocket receiveShadowsSocket;

// Input: Transform probeAnchor (null)
		public Transform local_probeAnchor;
// A null anchor leaves light probe and reflection probe sampling to Unity's default. A Transform
// from the socket makes Unity sample at that Transform's position.
[GlyphDataSocket(typeof(Transform), true, "probeAnchor", null, false, true, false)]
		public GlyphDataSocket probeAnchorSocket;

// Input: Bool useLightProbes
		public bool local_useLightProbes;
// Starts false, the bool default, so light probes are off until a socket turns them on.
[GlyphDataSocket(typeof(bool), true, "useLightProbes", "local_useLightProbes", false, true, false)]
		public GlyphDataSocket useLightProbesSocket;

		// Each block checks isItemActive before GetData, so an inactive socket is never read. The
		// order of the blocks does not matter, but all of them must come before the DrawMesh call.
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (meshSocket.isItemActive)
			{
				local_mesh = meshSocket.GetData<Mesh>();
			}
			if (positionSocket.isItemActive)
			{
				local_position = positionSocket.GetData<Vector3>();
			}
			if (rotationSocket.isItemActive)
			{
				local_rotation = rotationSocket.GetData<Quaternion>();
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
				local_castShadows = castShadowsSocket.GetData<ShadowCastingMode>();
			}
			if (receiveShadowsSocket.isItemActive)
			{
				local_receiveShadows = receiveShadowsSocket.GetData<bool>();
			}
			if (probeAnchorSocket.isItemActive)
			{
				local_probeAnchor = probeAnchorSocket.GetData<Transform>();
			}
			if (useLightProbesSocket.isItemActive)
			{
				local_useLightProbes = useLightProbesSocket.GetData<bool>();
			}
			// The arguments follow the GlyphSupportsPlug order, and the types must match one
			// overload of Graphics.DrawMesh. Swapping layer and submeshIndex, for example, would
			// still compile because both are int.
			UnityEngine.Graphics.DrawMesh(local_mesh, local_position, local_rotation, local_material, local_layer, local_camera, local_submeshIndex, local_properties, local_castShadows, local_receiveShadows, local_probeAnchor, local_useLightProbes);
			return base.Execute(addl);
		}

		// The text names every parameter across the DrawMesh overloads, including matrix and
		// materialIndex, which this node does not expose.
		public override string GetTooltip()
		{
			return $"Void Graphics.DrawMesh(Mesh mesh, Vector3 position, Quaternion rotation, Material material, Int layer, Camera camera, Int submeshIndex, MaterialPropertyBlock properties, ShadowCastingMode castShadows, Bool receiveShadows, Transform probeAnchor, Bool useLightProbes)\r\n\r\nDraw a mesh.\r\n\r\nmeshThe Mesh to draw.\r\npositionPosition of the mesh.\r\nrotationRotation of the mesh.\r\nmaterialIndexSubset of the mesh to draw.\r\nmatrixTransformation matrix of the mesh (combines position, rotation and other transformations).\r\nmaterialMaterial to use.\r\nlayer to use.\r\ncameraIf null (default), the mesh will be drawn in all cameras. Otherwise it will be rendered in the given camera only.\r\nsubmeshIndexWhich subset of the mesh to draw. This applies only to meshes that are composed of several materials.\r\npropertiesAdditional material properties to apply onto material just before this mesh will be drawn. See MaterialPropertyBlock.\r\ncastShadowsShould the mesh cast shadows?\r\nreceiveShadowsShould the mesh receive shadows?\r\nuseLightProbesShould the mesh use light probes?\r\nprobeAnchorIf used, the mesh will use this Transform's position to sample light probes and find the matching reflection probe.\r\n";
		}
	}
}
