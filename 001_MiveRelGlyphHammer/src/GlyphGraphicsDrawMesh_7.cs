/*
 * Exposes the Graphics.DrawMesh overload that takes position and rotation together with a
 * ShadowCastingMode and a probeAnchor Transform. Execute copies each active socket into its local_
 * field, issues the draw with all eleven fields, and then returns the base GlyphOp.Execute result.
 * Fields persist between runs, so a socket that goes inactive still contributes the last value it
 * delivered. Unlike the bool-shadow position node, it has no useLightProbes input.
 */
namespace MiveRel.GlyphHammer {
	/// <summary>
	/// The order matches the call: two Int32 entries for layer and submeshIndex, then
	/// ShadowCastingMode, Boolean and Transform for the last three arguments.
	/// </summary>
	[GlyphSupportsPlug(new [] { typeof(UnityEngine.Mesh), typeof(UnityEngine.Vector3), typeof(UnityEngine.Quaternion), typeof(UnityEngine.Material), typeof(System.Int32), typeof(UnityEngine.Camera), typeof(System.Int32), typeof(UnityEngine.MaterialPropertyBlock), typeof(UnityEngine.Rendering.ShadowCastingMode), typeof(System.Boolean), typeof(UnityEngine.Transform) })]
	[GlyphNode( "Graphics/DrawMesh", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, functionSignature = "DrawMesh (mesh, position, rotation, material, layer, camera, submeshIndex, properties, castShadows, receiveShadows, probeAnchor)")]
	public class GlyphGraphicsDrawMesh_7 : GlyphOp {


		public UnityEngine.Mesh local_mesh; // local var/param/arg
		[GlyphDataSocket(typeof(UnityEngine.Mesh), true, "mesh", null, false, true, false)] public GlyphDataSocket meshSocket; // param/arg

		// Supplies the mesh's placement; left unset, it is (0, 0, 0), the world origin.
		public UnityEngine.Vector3 local_position; // local var/param/arg
		[GlyphDataSocket(typeof(UnityEngine.Vector3), true, "position", "local_position", false, true, false)] public GlyphDataSocket positionSocket; // param/arg

		// Starts as (0, 0, 0, 0), which is not the identity rotation, so an actual rotation should
		// arrive through the socket.
		public UnityEngine.Quaternion local_rotation; // local var/param/arg
		[GlyphDataSocket(typeof(UnityEngine.Quaternion), true, "rotation", "local_rotation", false, true, false)] public GlyphDataSocket rotationSocket; // param/arg

		public UnityEngine.Material local_material; // local var/param/arg
		[GlyphDataSocket(typeof(UnityEngine.Material), true, "material", null, false, true, false)] public GlyphDataSocket materialSocket; // param/arg

		public System.Int32 local_layer; // local var/param/arg
		[GlyphDataSocket(typeof(System.Int32), true, "layer", "local_layer", false, true, false)] public GlyphDataSocket layerSocket; // param/arg

		public UnityEngine.Camera local_camera; // local var/param/arg
		// Null, the default, draws in all cameras; a camera reference limits the draw to that
		// camera.
		[GlyphDataSocket(typeof(UnityEngine.Camera), true, "camera", null, false, true, false)] public GlyphDataSocket cameraSocket; // param/arg

		public System.Int32 local_submeshIndex; // local var/param/arg
		// Zero selects the first submesh; for three submeshes, 0 to 2 are valid.
		[GlyphDataSocket(typeof(System.Int32), true, "submeshIndex", "local_submeshIndex", false, true, false)] public GlyphDataSocket submeshIndexSocket; // param/arg

		public UnityEngine.MaterialPropertyBlock local_properties; // local var/param/arg
		[GlyphDataSocket(typeof(UnityEngine.MaterialPropertyBlock), true, "properties", null, false, true, false)] public GlyphDataSocket propertiesSocket; // param/arg

		// Starts at the enum's zero member, as every enum field does, until the socket delivers a
		// mode.
		public UnityEngine.Rendering.ShadowCastingMode local_castShadows; // local var/param/arg
		[GlyphDataSocket(typeof(UnityEngine.Rendering.ShadowCastingMode), true, "castShadows", "local_castShadows", false, true, false)] public GlyphDataSocket castShadowsSocket; // param/arg

		public System.Boolean local_receiveShadows; // local var/param/arg
		[GlyphDataSocket(typeof(System.Boolean), true, "receiveShadows", "local_receiveShadows", false, true, false)] public GlyphDataSocket receiveShadowsSocket; // param/arg

		public UnityEngine.Transform local_probeAnchor; // local var/param/arg
		// Null until a Transform is supplied. According to the tooltip, a set Transform's position
		// is used for light probe and reflection probe lookup.
		[GlyphDataSocket(typeof(UnityEngine.Transform), true, "probeAnchor", null, false, true, false)] public GlyphDataSocket probeAnchorSocket; // param/arg


		public override GlyphExecutionPlug[] Execute(object addl = null) {
			// These guarded reads let any subset of sockets be active; each field whose socket is
			// inactive keeps its stored value.
			if( meshSocket.isItemActive ) local_mesh = meshSocket.GetData<UnityEngine.Mesh>(); // is param/arg
			if( positionSocket.isItemActive ) local_position = positionSocket.GetData<UnityEngine.Vector3>(); // is param/arg
			if( rotationSocket.isItemActive ) local_rotation = rotationSocket.GetData<UnityEngine.Quaternion>(); // is param/arg
			if( materialSocket.isItemActive ) local_material = materialSocket.GetData<UnityEngine.Material>(); // is param/arg
			if( layerSocket.isItemActive ) local_layer = layerSocket.GetData<System.Int32>(); // is param/arg
			if( cameraSocket.isItemActive ) local_camera = cameraSocket.GetData<UnityEngine.Camera>(); // is param/arg
			if( submeshIndexSocket.isItemActive ) local_submeshIndex = submeshIndexSocket.GetData<System.Int32>(); // is param/arg
			if( propertiesSocket.isItemActive ) local_properties = propertiesSocket.GetData<UnityEngine.MaterialPropertyBlock>(); // is param/arg
			if( castShadowsSocket.isItemActive ) local_castShadows = castShadowsSocket.GetData<UnityEngine.Rendering.ShadowCastingMode>(); // is param/arg
			if( receiveShadowsSocket.isItemActive ) local_receiveShadows = receiveShadowsSocket.GetData<System.Boolean>(); // is param/arg
			if( probeAnchorSocket.isItemActive ) local_probeAnchor = probeAnchorSocket.GetData<UnityEngine.Transform>(); // is param/arg
		
			// The argument order is fixed by this overload; probeAnchor comes last, after
			// receiveShadows.
			UnityEngine.Graphics.DrawMesh( local_mesh, local_position, local_rotation, local_material, local_layer, local_camera, local_submeshIndex, local_properties, local_castShadows, local_receiveShadows, local_probeAnchor ) ;
		
			// The base call follows the draw, and its result is passed back as this node's plugs.
			return base.Execute( addl );
		}
		
		
		#region USER CODE
		
		// Returns constant help text. It lists every DrawMesh parameter across the nodes,
		// including matrix and useLightProbes, which this overload does not accept.
		public override string GetTooltip() {
			return @"Void Graphics.DrawMesh(Mesh mesh, Vector3 position, Quaternion rotation, Material material, Int layer, Camera camera, Int submeshIndex, MaterialPropertyBlock properties, ShadowCastingMode castShadows, Bool receiveShadows, Transform probeAnchor)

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
