/*
 * Exposes the Graphics.DrawMesh overload that places the mesh by position and rotation and uses
 * plain booleans for shadows and light probes. Execute moves each active socket's value into its
 * local_ field, then passes all eleven fields to DrawMesh, and finally returns the base
 * GlyphOp.Execute result. A socket that is inactive leaves its field as it was, so the node can
 * redraw with stored values.
 */
namespace MiveRel.GlyphHammer {
	/// <summary>
	/// The types line up one-to-one with the sockets and call arguments; the three trailing
	/// Booleans are castShadows, receiveShadows and useLightProbes, in that order.
	/// </summary>
	[GlyphSupportsPlug(new [] { typeof(UnityEngine.Mesh), typeof(UnityEngine.Vector3), typeof(UnityEngine.Quaternion), typeof(UnityEngine.Material), typeof(System.Int32), typeof(UnityEngine.Camera), typeof(System.Int32), typeof(UnityEngine.MaterialPropertyBlock), typeof(System.Boolean), typeof(System.Boolean), typeof(System.Boolean) })]
	[GlyphNode( "Graphics/DrawMesh", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, functionSignature = "DrawMesh (mesh, position, rotation, material, layer, camera, submeshIndex, properties, castShadows, receiveShadows, useLightProbes)")]
	public class GlyphGraphicsDrawMesh_6 : GlyphOp {


		public UnityEngine.Mesh local_mesh; // local var/param/arg
		[GlyphDataSocket(typeof(UnityEngine.Mesh), true, "mesh", null, false, true, false)] public GlyphDataSocket meshSocket; // param/arg

		// The mesh's origin is placed here; for example, (1, 2, 3) with an identity rotation draws
		// the mesh offset by those amounts from the world origin.
		public UnityEngine.Vector3 local_position; // local var/param/arg
		[GlyphDataSocket(typeof(UnityEngine.Vector3), true, "position", "local_position", false, true, false)] public GlyphDataSocket positionSocket; // param/arg

		// The default is default(Quaternion), which is (0, 0, 0, 0) rather than the identity
		// rotation, so a rotation should be supplied before the first draw.
		public UnityEngine.Quaternion local_rotation; // local var/param/arg
		[GlyphDataSocket(typeof(UnityEngine.Quaternion), true, "rotation", "local_rotation", false, true, false)] public GlyphDataSocket rotationSocket; // param/arg

		public UnityEngine.Material local_material; // local var/param/arg
		[GlyphDataSocket(typeof(UnityEngine.Material), true, "material", null, false, true, false)] public GlyphDataSocket materialSocket; // param/arg

		public System.Int32 local_layer; // local var/param/arg
		[GlyphDataSocket(typeof(System.Int32), true, "layer", "local_layer", false, true, false)] public GlyphDataSocket layerSocket; // param/arg

		public UnityEngine.Camera local_camera; // local var/param/arg
		// A null camera, which is the default, makes Unity draw the mesh in all cameras.
		[GlyphDataSocket(typeof(UnityEngine.Camera), true, "camera", null, false, true, false)] public GlyphDataSocket cameraSocket; // param/arg

		public System.Int32 local_submeshIndex; // local var/param/arg
		// Index 0 is the first submesh; a mesh with two materials accepts 0 or 1.
		[GlyphDataSocket(typeof(System.Int32), true, "submeshIndex", "local_submeshIndex", false, true, false)] public GlyphDataSocket submeshIndexSocket; // param/arg

		public UnityEngine.MaterialPropertyBlock local_properties; // local var/param/arg
		[GlyphDataSocket(typeof(UnityEngine.MaterialPropertyBlock), true, "properties", null, false, true, false)] public GlyphDataSocket propertiesSocket; // param/arg

		// In this overload castShadows is a plain bool rather than a ShadowCastingMode, so it can
		// only switch casting on or off; it defaults to false.
		public System.Boolean local_castShadows; // local var/param/arg
		[GlyphDataSocket(typeof(System.Boolean), true, "castShadows", "local_castShadows", false, true, false)] public GlyphDataSocket castShadowsSocket; // param/arg

		public System.Boolean local_receiveShadows; // local var/param/arg
		[GlyphDataSocket(typeof(System.Boolean), true, "receiveShadows", "local_receiveShadows", false, true, false)] public GlyphDataSocket receiveShadowsSocket; // param/arg

		public System.Boolean local_useLightProbes; // local var/param/arg
		// Defaults to false until the socket supplies true.
		[GlyphDataSocket(typeof(System.Boolean), true, "useLightProbes", "local_useLightProbes", false, true, false)] public GlyphDataSocket useLightProbesSocket; // param/arg


		public override GlyphExecutionPlug[] Execute(object addl = null) {
			// Each read is guarded on its own, so an inactive socket keeps the value from the
			// previous run or the field's default.
			if( meshSocket.isItemActive ) local_mesh = meshSocket.GetData<UnityEngine.Mesh>(); // is param/arg
			if( positionSocket.isItemActive ) local_position = positionSocket.GetData<UnityEngine.Vector3>(); // is param/arg
			if( rotationSocket.isItemActive ) local_rotation = rotationSocket.GetData<UnityEngine.Quaternion>(); // is param/arg
			if( materialSocket.isItemActive ) local_material = materialSocket.GetData<UnityEngine.Material>(); // is param/arg
			if( layerSocket.isItemActive ) local_layer = layerSocket.GetData<System.Int32>(); // is param/arg
			if( cameraSocket.isItemActive ) local_camera = cameraSocket.GetData<UnityEngine.Camera>(); // is param/arg
			if( submeshIndexSocket.isItemActive ) local_submeshIndex = submeshIndexSocket.GetData<System.Int32>(); // is param/arg
			if( propertiesSocket.isItemActive ) local_properties = propertiesSocket.GetData<UnityEngine.MaterialPropertyBlock>(); // is param/arg
			if( castShadowsSocket.isItemActive ) local_castShadows = castShadowsSocket.GetData<System.Boolean>(); // is param/arg
			if( receiveShadowsSocket.isItemActive ) local_receiveShadows = receiveShadowsSocket.GetData<System.Boolean>(); // is param/arg
			if( useLightProbesSocket.isItemActive ) local_useLightProbes = useLightProbesSocket.GetData<System.Boolean>(); // is param/arg
		
			// All sockets are polled before this single call, and the mesh is queued for rendering
			// this frame instead of being drawn immediately.
			UnityEngine.Graphics.DrawMesh( local_mesh, local_position, local_rotation, local_material, local_layer, local_camera, local_submeshIndex, local_properties, local_castShadows, local_receiveShadows, local_useLightProbes ) ;
		
			// The base call runs after the draw request, and its plug array is returned unchanged.
			return base.Execute( addl );
		}
		
		
		#region USER CODE
		
		// Returns fixed help text. The list is the same in every DrawMesh node, so it also
		// describes matrix and probeAnchor, which this overload does not take.
		public override string GetTooltip() {
			return @"Void Graphics.DrawMesh(Mesh mesh, Vector3 position, Quaternion rotation, Material material, Int layer, Camera camera, Int submeshIndex, MaterialPropertyBlock properties, Bool castShadows, Bool receiveShadows, Bool useLightProbes)

Draw a mesh.

meshThe Mesh to draw.
positionPosition of the mesh.
rotationRotation of the mesh.
materialIndexSubset of the mesh to draw.
matrixTransformation matrix of the mesh (combines position, rotation and other transformations).
materialMaterial to use.
layer to use.
cameraIf null (default), the mesh will be drawn in all cameras. Otherwise it will be rendered in the given camera only.
submeshIndexWhich subset of the mesh to draw. This applies only to meshes that are composed of several materials.
propertiesAdditional material properties to apply onto material just before this mesh will be drawn. See MaterialPropertyBlock.
castShadowsShould the mesh cast shadows?
receiveShadowsShould the mesh receive shadows?
useLightProbesShould the mesh use light probes?
probeAnchorIf used, the mesh will use this Transform's position to sample light probes and find the matching reflection probe.
";
		}
		#endregion
	}
}
