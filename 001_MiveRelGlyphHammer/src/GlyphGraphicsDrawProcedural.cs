/*
 * Exposes Graphics.DrawProcedural as a graph node taking only topology and two counts. Execute
 * reads each active socket into its local_ field and issues the draw, then returns the base
 * GlyphOp.Execute result. No material is passed, so the draw relies on the shader pass that is
 * already active.
 */
namespace MiveRel.GlyphHammer {
	[GlyphSupportsPlug(new [] { typeof(UnityEngine.MeshTopology), typeof(System.Int32), typeof(System.Int32) })]
	[GlyphNode( "Graphics/DrawProcedural", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, functionSignature = "DrawProcedural (topology, vertexCount, instanceCount)")]
	public class GlyphGraphicsDrawProcedural : GlyphOp {


		public UnityEngine.MeshTopology local_topology; // local var/param/arg
		[GlyphDataSocket(typeof(UnityEngine.MeshTopology), true, "topology", "local_topology", false, true, false)] public GlyphDataSocket topologySocket; // param/arg

		// With the default of 0, nothing is drawn. For example, 6 vertices with Triangles topology
		// form two triangles per instance.
		public System.Int32 local_vertexCount; // local var/param/arg
		[GlyphDataSocket(typeof(System.Int32), true, "vertexCount", "local_vertexCount", false, true, false)] public GlyphDataSocket vertexCountSocket; // param/arg

		// Each instance repeats vertexCount vertices, so 6 vertices and 100 instances process 600
		// vertices in total.
		public System.Int32 local_instanceCount; // local var/param/arg
		[GlyphDataSocket(typeof(System.Int32), true, "instanceCount", "local_instanceCount", false, true, false)] public GlyphDataSocket instanceCountSocket; // param/arg


		public override GlyphExecutionPlug[] Execute(object addl = null) {
			// Inactive sockets keep the previous values, so a count set once stays in effect.
			if( topologySocket.isItemActive ) local_topology = topologySocket.GetData<UnityEngine.MeshTopology>(); // is param/arg
			if( vertexCountSocket.isItemActive ) local_vertexCount = vertexCountSocket.GetData<System.Int32>(); // is param/arg
			if( instanceCountSocket.isItemActive ) local_instanceCount = instanceCountSocket.GetData<System.Int32>(); // is param/arg
		
			// The call uses the three fields just gathered, and the topology defaults to the
			// enum's zero member.
			UnityEngine.Graphics.DrawProcedural( local_topology, local_vertexCount, local_instanceCount ) ;
		
			// The base result is returned after the draw.
			return base.Execute( addl );
		}
		
		
		#region USER CODE
		
		public override string GetTooltip() {
			return @"Void Graphics.DrawProcedural(MeshTopology topology, Int vertexCount, Int instanceCount)

Draws a fully procedural geometry on the GPU.

topology
vertexCount
instanceCount
";
		}
		#endregion
	}
}
