/*
 * Adds one blend shape frame to an input mesh. Execute requires the mesh socket and refreshes the
 * name, the weight and the three delta arrays from whichever sockets are active, then calls
 * Unity's AddBlendShapeFrame. Mesh is a reference type, so the change lands on the connected mesh
 * object itself. The node exposes no data plug of its own.
 */
using UnityEngine;



namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(Mesh), typeof(string), typeof(float), typeof(Vector3), typeof(Vector3), typeof(Vector3))]
	[GlyphNode("Mesh/AddBlendShapeFrame", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "AddBlendShapeFrame (shapeName, frameWeight, deltaVertices, deltaNormals, deltaTangents)")]
	public class GlyphMeshAddBlendShapeFrame : GlyphOp
	{
		//_refTarget
		public Mesh _refTarget;
		[GlyphDataSocket(typeof(Mesh), true, "Mesh", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		//shapeName
		public string local_shapeName;
		[GlyphDataSocket(typeof(string), true, "shapeName", "local_shapeName")]
		public GlyphDataSocket shapeNameSocket;

		//frameWeight
		public float local_frameWeight;
		[GlyphDataSocket(typeof(float), true, "frameWeight", "local_frameWeight")]
		public GlyphDataSocket frameWeightSocket;

//Array Connector
		//deltaVertices
		public Vector3[] local_deltaVertices;
		/// <summary>
		/// The three delta inputs are array connectors that take a whole Vector3[] rather than one
		/// vector, and unlike the scalar sockets their attributes name no backing field.
		/// </summary>
		[GlyphDataSocket(typeof(Vector3[]), true, "deltaVertices", isArrayConnector = true)]
		public GlyphDataSocket deltaVerticesSocket;

//Array Connector
		//deltaNormals
		public Vector3[] local_deltaNormals;
		[GlyphDataSocket(typeof(Vector3[]), true, "deltaNormals", isArrayConnector = true)]
		public GlyphDataSocket deltaNormalsSocket;

//Array Connector
		//deltaTangents
		public Vector3[] local_deltaTangents;
		[GlyphDataSocket(typeof(Vector3[]), true, "deltaTangents", isArrayConnector = true)]
		public GlyphDataSocket deltaTangentsSocket;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{

			// With no mesh connected the node throws GlyphInvalidDataException before reading any
			// other input.
			if(!_refTargetSocket.isItemActive)
			{ throw new GlyphInvalidDataException(_refTargetSocket); }
			_refTarget = _refTargetSocket.GetData<Mesh>();

			//shapeName
			if(shapeNameSocket.isItemActive)
			{ local_shapeName = shapeNameSocket.GetData<string>();}

			//frameWeight
			if(frameWeightSocket.isItemActive)
			{ local_frameWeight = frameWeightSocket.GetData<float>();}

			//deltaVertices
			if(deltaVerticesSocket.isItemActive)
			{ local_deltaVertices = deltaVerticesSocket.GetData<Vector3[]>();}

			//deltaNormals
			if(deltaNormalsSocket.isItemActive)
			{ local_deltaNormals = deltaNormalsSocket.GetData<Vector3[]>();}

			//deltaTangents
			if(deltaTangentsSocket.isItemActive)
			{ local_deltaTangents = deltaTangentsSocket.GetData<Vector3[]>();}


			// Each delta array lines up with the mesh's vertices by index, so a 24-vertex mesh
			// takes 24 entries; further calls with the same shapeName add more frames to that
			// shape, for example at weights 50 then 100.
			_refTarget.AddBlendShapeFrame(local_shapeName, local_frameWeight, local_deltaVertices, local_deltaNormals, local_deltaTangents);

			return base.Execute(addl);
		}

		public override string GetTooltip()
		{ 
			return "Void Mesh.AddBlendShapeFrame(String shapeName, Float frameWeight, Vector3[] deltaVertices, Vector3[] deltaNormals, Vector3[] deltaTangents)\r\n\r\nAdds a new blend shape frame.\r\n\r\nshapeNameName of the blend shape to add a frame to.\r\nframeWeightWeight for the frame being added.\r\ndeltaVerticesDelta vertices for the frame being added.\r\ndeltaNormalsDelta normals for the frame being added.\r\ndeltaTangentsDelta tangents for the frame being added.\r\n";
		}
	}
}
