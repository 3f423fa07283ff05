/*
 * Creates a new primitive GameObject of the chosen type on each execution and exposes it on the
 * result plug. Execute takes the type from its socket when connected, otherwise uses local_type.
 * It stores the created object in retValue and then calls the base execution.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(UnityEngine.PrimitiveType))]
	[GlyphSupportsSocket(typeof(UnityEngine.GameObject))]
	[GlyphNodeAttribute("GameObject/CreatePrimitive", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature        = "CreatePrimitive (type)")]
	public class GlyphGameObjectCreatePrimitive : GlyphOp
	{

		public UnityEngine.PrimitiveType local_type;
		[GlyphDataSocketAttribute(typeof(UnityEngine.PrimitiveType), true, "type", "local_type", false, true, false)]
		public GlyphDataSocket typeSocket;

		public UnityEngine.GameObject retValue;
		[GlyphDataPlugAttribute(typeof(UnityEngine.GameObject), "ResultGetData", true, "GameObject", false, false)]
		public GlyphDataPlug result;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{

			if(typeSocket.isItemActive){
				local_type = (UnityEngine.PrimitiveType)typeSocket.GetData<UnityEngine.PrimitiveType>();
			}
			// Each run replaces retValue, but the object made by an earlier run stays in the
			// scene, so running twice leaves two primitives.
			retValue = (UnityEngine.GameObject)(UnityEngine.GameObject.CreatePrimitive(local_type));
			return base.Execute(addl);
		}

		public object ResultGetData()
		{
			return retValue;
		}

		public override string GetTooltip() {
			return "GameObject GameObject.CreatePrimitive(PrimitiveType type)\r\n\r\nCreates a game object with a primitive mesh renderer and appropriate collider.\r\n\r\ntypeThe type of primitive object to create.\r\n";
		}
	}
}
