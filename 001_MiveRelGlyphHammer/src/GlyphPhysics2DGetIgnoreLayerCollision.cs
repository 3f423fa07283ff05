using System;
using UnityEngine;
using MiveRel.GlyphHammer;
/// this_file_is_generated
namespace MiveRel.GlyphHammer
{
	/// <summary>
		/// bool Physics2D.GetIgnoreLayerCollision(int layer1, int layer2)
		/// 
		/// Checks whether collisions between the specified layers be ignored or not.
		/// </summary>
	[
		GlyphSupportsPlug(typeof(int), typeof(int))
	, GlyphSupportsSocket(typeof(bool))
	, Serializable, GlyphNode("Physics/Physics2D/GetIgnoreLayerCollision", 100.0f, 100.0f, masterNodeDepth: 0, diameter: 8.0f, fontSize: 20.0f, isSideNode: false, showGlyphOpBackground: false, showGlyphOpEditorWhenReadOnly: false, noExecutionIsAllowed: true, functionSignature = "GetIgnoreLayerCollision (layer1, layer2)")]
	public class GlyphPhysics2DGetIgnoreLayerCollision : GlyphOp
	{
		/// <summary>
		/// data members.
		/// </summary>

		public int local_layer1;
		/// <summary>
		/// Layer indices default to zero when the sockets are unconnected and have not been set
		/// otherwise.
		/// </summary>
		[GlyphDataSocket(typeof(int), true, "layer1", "local_layer1")]
		public GlyphDataSocket layer1Socket;
		public int local_layer2;
		/// <summary>
		/// socketName points at the local field, so an unconnected socket edits this value directly
		/// in the node.
		/// </summary>
		[GlyphDataSocket(typeof(int), true, "layer2", "local_layer2")]
		public GlyphDataSocket layer2Socket;

		/// <summary>
		/// result
		/// </summary>
		public bool retValue;
		/// <summary>
		/// Reading the result before any execution yields false.
		/// </summary>
		[GlyphDataPlug(typeof(bool), getterFunctionName: "ResultGetData", functionOutputAlias: "Boolean")]
		public GlyphDataPlug result;
		/// <summary>
		/// Execution starting method.
		/// </summary>
		/// <param name="addl">Addl.</param>
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			
				// If nothing is connected to a data socket make the local variable its default value
				if (layer1Socket.isItemActive == true){
				// get the data to local variable.
				local_layer1 = layer1Socket.GetData<int>();
				}
				// Each layer index is refreshed only when its socket is connected; otherwise the
				// stored value is used.
				if (layer2Socket.isItemActive == true){
				// get the data to local variable.
				local_layer2 = layer2Socket.GetData<int>();
				}
  
			// call function.
			retValue = UnityEngine.Physics2D.GetIgnoreLayerCollision(local_layer1, local_layer2);

			// base.Execute runs after the query so the answer is ready for connected nodes.
			return base.Execute(addl);
		}

		// local methods.
		/// <summary>
		/// resultgetData.
		/// </summary>
		/// <returns>bool.</returns>
		public object ResultGetData()
		{
			// The result is boxed and reflects the last Execute only.
			return retValue;
		}
		/// <summary>
		/// Gets the tooltip.
		/// </summary>
		/// <returns>The tooltip.</returns>
		public override string GetTooltip()
		{
			return @"Bool Physics2D.GetIgnoreLayerCollision(Int layer1, Int layer2)

Checks whether collisions between the specified layers be ignored or not.

layer1ID of first layer.
layer2ID of second layer.
Whether collisions between the specified layers be ignored or not.
";
		}
	}
}
