/*
 * Exposes the widest matrix-based Graphics.DrawMesh overload as a graph node; it adds probeAnchor
 * and useLightProbes to the nine inputs of the shorter matrix form. Execute reads each active
 * socket into its paired local_ field, calls DrawMesh with all eleven fields, and then returns
 * what the base GlyphOp.Execute returns. Inactive sockets leave their fields unchanged, so earlier
 * values keep taking part in later draws.
 */
namespace MiveRel.GlyphHammer {
	/// <summary>
	/// The types are in call order: Int32 appears twice (layer and submeshIndex), and Boolean
	/// appears twice (receiveShadows and useLightProbes).
	/// </summary>
	[GlyphSupportsPlug(new [] { typeof(UnityEngine.Mesh), typeof(UnityEngine.Matrix4x4), typeof(UnityEngine.Material), typeof(System.Int32), typeof(UnityEngine.Camera), typeof(System.Int32), typeof(UnityEngine.MaterialPropertyBlock), typeof(UnityEngine.Rendering.ShadowCastingMode), typeof(System.Boolean), typeof(UnityEngine.Transform), typeof(System.Boolean) })]
	[GlyphNode( "Graphics/DrawMesh", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, functionSignature = "DrawMesh (mesh, matrix, material, layer, camera, submeshIndex, properties, castShadows, receiveShadows, probeAnchor, useLightProbes)")]
	public class GlyphGraphicsDrawMesh_21 : GlyphOp {


		public UnityEngine.Mesh local_mesh; // local var/param/arg
		[GlyphDataSocket(typeof(UnityEngine.Mesh), true, "mesh", null, false, true, false)] public GlyphDataSocket meshSocket; // param/arg

		// Until a matrix arrives, this holds default(Matrix4x4), which is all zeros and not
		// identity, so the drawn mesh would collapse to one point.
		public UnityEngine.Matrix4x4 local_matrix; // local var/param/arg
		[GlyphDataSocket(typeof(UnityEngine.Matrix4x4), true, "matrix", null, false, true, false)] public GlyphDataSocket matrixSocket; // param/arg

		public UnityEngine.Material local_material; // local var/param/arg
		[GlyphDataSocket(typeof(UnityEngine.Material), true, "material", null, false, true, false)] public GlyphDataSocket materialSocket; // param/arg

		public System.Int32 local_layer; // local var/param/arg
		[GlyphDataSocket(typeof(System.Int32), true, "layer", "local_layer", false, true, false)] public GlyphDataSocket layerSocket; // param/arg

		public UnityEngine.Camera local_camera; // local var/param/arg
		// Left null, the mesh is drawn in all cameras; set, it is drawn only in that camera.
		[GlyphDataSocket(typeof(UnityEngine.Camera), true, "camera", null, false, true, false)] public GlyphDataSocket cameraSocket; // param/arg

		public System.Int32 local_submeshIndex; // local var/param/arg
		[GlyphDataSocket(typeof(System.Int32), true, "submeshIndex", "local_submeshIndex", false, true, false)] public GlyphDataSocket submeshIndexSocket; // param/arg

		public UnityEngine.MaterialPropertyBlock local_properties; // local var/param/arg
		[GlyphDataSocket(typeof(UnityEngine.MaterialPropertyBlock), true, "properties", null, false, true, false)] public GlyphDataSocket propertiesSocket; // param/arg

		// Until set, this holds the enum's zero member, because fields of enum type start at zero.
		public UnityEngine.Rendering.ShadowCastingMode local_castShadows; // local var/param/arg
		[GlyphDataSocket(typeof(UnityEngine.Rendering.ShadowCastingMode), true, "castShadows", "local_castShadows", false, true, false)] public GlyphDataSocket castShadowsSocket; // param/arg

		public System.Boolean local_receiveShadows; // local var/param/arg
		[GlyphDataSocket(typeof(System.Boolean), true, "receiveShadows", "local_receiveShadows", false, true, false)] public GlyphDataSocket receiveShadowsSocket; // param/arg

		// Stays null unless its socket delivers a Transform. Per the tooltip, when set, that
		// Transform's position is used to sample light probes.
		public UnityEngine.Transform local_probeAnchor; // local var/param/arg
		[GlyphDataSocket(typeof(UnityEngine.Transform), true, "probeAnchor", null, false, true, false)] public GlyphDataSocket probeAnchorSocket; // param/arg

		// Defaults to false, so light probes are off until the socket supplies true.
		public System.Boolean local_useLightProbes; // local var/param/arg
		// This socket is declared last to match the overload, in which useLightProbes follows
		// probeAnchor.
		[GlyphDataSocket(typeof(System.Boolean), true, "useLightProbes", "local_useLightProbes", false, true, false)] public GlyphDataSocket useLightProbesSocket; // param/arg


		public override GlyphExecutionPlug[] Execute(object addl = null) {
			// Each of the eleven reads is guarded separately, so any subset of sockets can be
			// active; the rest keep their last values.
			if( meshSocket.isItemActive ) local_mesh = meshSocket.GetData<UnityEngine.Mesh>(); // is param/arg
			if( matrixSocket.isItemActive ) local_matrix = matrixSocket.GetData<UnityEngine.Matrix4x4>(); // is param/arg
			if( materialSocket.isItemActive ) local_material = materialSocket.GetData<UnityEngine.Material>(); // is param/arg
			if( layerSocket.isItemActive ) local_layer = layerSocket.GetData<System.Int32>(); // is param/arg
			if( cameraSocket.isItemActive ) local_camera = cameraSocket.GetData<UnityEngine.Camera>(); // is param/arg
			if( submeshIndexSocket.isItemActive ) local_submeshIndex = submeshIndexSocket.GetData<System.Int32>(); // is param/arg
			if( propertiesSocket.isItemActive ) local_properties = propertiesSocket.GetData<UnityEngine.MaterialPropertyBlock>(); // is param/arg
			if( castShadowsSocket.isItemActive ) local_castShadows = castShadowsSocket.GetData<UnityEngine.Rendering.ShadowCastingMode>(); // is param/arg
			if( receiveShadowsSocket.isItemActive ) local_receiveShadows = receiveShadowsSocket.GetData<System.Boolean>(); // is param/arg
			if( probeAnchorSocket.isItemActive ) local_probeAnchor = probeAnchorSocket.GetData<UnityEngine.Transform>(); // is param/arg
			if( useLightProbesSocket.isItemActive ) local_useLightProbes = useLightProbesSocket.GetData<System.Boolean>(); // is param/arg
		
			// The argument order must match this overload exactly. Swapping probeAnchor and
			// useLightProbes would not compile, because the types differ.
			UnityEngine.Graphics.DrawMesh( local_mesh, local_matrix, local_material, local_layer, local_camera, local_submeshIndex, local_properties, local_castShadows, local_receiveShadows, local_probeAnchor, local_useLightProbes ) ;
		
			// The draw request is made before the base call, whose returned plugs become this
			// node's result.
			return base.Execute( addl );
		}
		
		
		#region USER CODE
		
		// Returns constant help text. Its parameter list is identical across the DrawMesh nodes
		// and includes position and rotation, which this overload does not take.
		public override string GetTooltip() {
			return @"Void Graphics.DrawMesh(Mesh mesh, Matrix4x4 matrix, Material material, Int layer, Camera camera, Int submeshIndex, MaterialPropertyBlock properties, ShadowCastingMode castShadows, Bool receiveShadows, Transform probeAnchor, Bool useLightProbes)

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
