/*
 * Tests whether a GameObject carries a given tag and keeps the answer for a bool output. Execute
 * fetches the required target and, if connected, the tag, stores CompareTag's result in retValue
 * and then runs the base execution. ResultGetData only returns that stored value, so reads give
 * the last executed result rather than a fresh one.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(UnityEngine.GameObject), typeof(string))]
	[GlyphSupportsSocket(typeof(bool))]
	[GlyphNodeAttribute("GameObject/CompareTag", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature        = "CompareTag (tag)")]
	public class GlyphGameObjectCompareTag : GlyphOp
	{

		public UnityEngine.GameObject _refTarget;
		[GlyphDataSocketAttribute(typeof(UnityEngine.GameObject), true, "GameObject", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		public string local_tag;
		[GlyphDataSocketAttribute(typeof(string), true, "tag", "local_tag", false, true, false)]
		public GlyphDataSocket tagSocket;

		/// <summary>
		/// False until Execute first runs, and unchanged by a run that throws.
		/// </summary>
		public bool retValue;
		[GlyphDataPlugAttribute(typeof(bool), "ResultGetData", true, "Boolean", false, false)]
		public GlyphDataPlug result;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{

			if(_refTargetSocket.isItemActive == false){
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = (UnityEngine.GameObject)_refTargetSocket.GetData<UnityEngine.GameObject>();
			if(tagSocket.isItemActive){
				local_tag = (System.String)tagSocket.GetData<System.String>();
			}
			retValue = (bool)(_refTarget.CompareTag(local_tag));
			return base.Execute(addl);
		}

		public object ResultGetData()
		{
			return retValue;
		}

		public override string GetTooltip() {
			return "Bool GameObject.CompareTag(String tag)\r\n\r\nIs this game object tagged with tag ?\r\n\r\ntagThe tag to compare.\r\n";
		}
	}
}
