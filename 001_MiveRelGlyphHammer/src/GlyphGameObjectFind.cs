/*
 * Looks up a GameObject by name when executed and keeps it for the result plug. Execute takes the
 * name from its socket if connected, else from local_name, calls GameObject.Find, stores the match
 * and runs the base execution.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(System.String))]
	[GlyphSupportsSocket(typeof(UnityEngine.GameObject))]
	[GlyphNodeAttribute("GameObject/Find", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature        = "Find (name)")]
	public class GlyphGameObjectFind : GlyphOp
	{

		public System.String local_name;
		[GlyphDataSocketAttribute(typeof(System.String), true, "name", "local_name", false, true, false)]
		public GlyphDataSocket nameSocket;

		public UnityEngine.GameObject retValue;
		[GlyphDataPlugAttribute(typeof(UnityEngine.GameObject), "ResultGetData", true, "GameObject", false, false)]
		public GlyphDataPlug result;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{

			if(nameSocket.isItemActive){
				local_name = (System.String)nameSocket.GetData<System.String>();
			}
			// Find returns null when no active object has that name, so the result plug then
			// yields null until a later run finds one.
			retValue = (UnityEngine.GameObject)(UnityEngine.GameObject.Find(local_name));
			return base.Execute(addl);
		}

		public object ResultGetData()
		{
			return retValue;
		}

		public override string GetTooltip() {
			return "GameObject GameObject.Find(String name)\r\n\r\nFinds a GameObject by name and returns it.\r\n\r\nname\r\n";
		}
	}
}
