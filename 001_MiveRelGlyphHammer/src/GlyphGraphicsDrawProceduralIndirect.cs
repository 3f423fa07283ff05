/*
 * Exposes Graphics.DrawProceduralIndirect, in which the vertex and instance counts come from a GPU
 * buffer instead of the CPU. Execute collects the active sockets into their local_ fields, makes
 * the draw, and returns the base GlyphOp.Execute result. The buffer has to be filled with draw
 * arguments before this node runs.
 */
namespace MiveRel.GlyphHammer {
	[GlyphSupportsPlug(new [] { typeof(UnityEngine.MeshTopology), typeof(UnityEngine.ComputeBuffer), typeof(System.Int32) })]
	[GlyphNode( "Graphics/DrawProceduralIndirect", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, functionSignature = "DrawProceduralIndirect (topology, bufferWithArgs, argsOffset)")]
	public class GlyphGraphicsDrawProceduralIndirect : GlyphOp {


		public UnityEngine.MeshTopology local_topology; // local var/param/arg
		[GlyphDataSocket(typeof(UnityEngine.MeshTopology), true, "topology", "local_topology", false, true, false)] public GlyphDataSocket topologySocket; // param/arg

		// Stays null until its socket delivers a buffer; the draw reads its arguments from this
		// buffer.
		public UnityEngine.ComputeBuffer local_bufferWithArgs; // local var/param/arg
		[GlyphDataSocket(typeof(UnityEngine.ComputeBuffer), true, "bufferWithArgs", null, false, true, false)] public GlyphDataSocket bufferWithArgsSocket; // param/arg

		// This is a byte offset into the buffer. The four argument integers take 16 bytes, so an
		// offset of 16 selects the second set.
		public System.Int32 local_argsOffset; // local var/param/arg
		[GlyphDataSocket(typeof(System.Int32), true, "argsOffset", "local_argsOffset", false, true, false)] public GlyphDataSocket argsOffsetSocket; // param/arg


		public override GlyphExecutionPlug[] Execute(object addl = null) {
			// Each guarded read leaves its field untouched when the socket is inactive, so an
			// earlier buffer or offset is reused.
			if( topologySocket.isItemActive ) local_topology = topologySocket.GetData<UnityEngine.MeshTopology>(); // is param/arg
			if( bufferWithArgsSocket.isItemActive ) local_bufferWithArgs = bufferWithArgsSocket.GetData<UnityEngine.ComputeBuffer>(); // is param/arg
			if( argsOffsetSocket.isItemActive ) local_argsOffset = argsOffsetSocket.GetData<System.Int32>(); // is param/arg
		
			// The counts used by this draw are read from the buffer at argsOffset rather than
			// passed directly.
			UnityEngine.Graphics.DrawProceduralIndirect( local_topology, local_bufferWithArgs, local_argsOffset ) ;
		
			// Returns the base result after the draw.
			return base.Execute( addl );
		}
		
		
		#region USER CODE
		
		public override string GetTooltip() {
			return @"Void Graphics.DrawProceduralIndirect(MeshTopology topology, ComputeBuffer bufferWithArgs, Int argsOffset)

Draws a fully procedural geometry on the GPU.

topologyTopology of the procedural geometry.
bufferWithArgsBuffer with draw arguments.
argsOffsetByte offset where in the buffer the draw arguments are.
";
		}
		#endregion
	}
}
