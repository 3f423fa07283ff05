/*
 * Pairs a getter node and a setter node for a component's tag. The getter is a no-op node that
 * computes its output on demand: each call to tag_GetData re-reads the target socket and returns
 * the current tag, with nothing cached. The setter runs in the execution flow and writes local_tag
 * onto the component, refreshing it first from its socket when that socket is active.
 */
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
	[GlyphNode("Component/Tag", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, functionSignature="Tag_Get")]
	[GlyphSupportsPlug(typeof(UnityEngine.Component))]
	[GlyphSupportsSocket(typeof(string))]
	public class GlyphComponentTag_Get : GlyphNoOp
	{
		public UnityEngine.Component _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.Component), true, "Component", (string)null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		[GlyphDataPlug(typeof(string), "tag_GetData", true, "tag", false, false)]
		public GlyphDataPlug tagPlug;

		public object tag_GetData()
		{
			// Checked on every read, so pulling the tag with no active target throws
			// GlyphInvalidDataException.
			if( _refTargetSocket.isItemActive == false ) throw new GlyphInvalidDataException(_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<UnityEngine.Component>();
			return _refTarget.tag;
		}

		public override string GetTooltip()
		{
			return "tag\r\n\r\nThe tag of this game object.\r\n\r\n";
		}
	}

	[GlyphNode("Component/Tag", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, functionSignature="Tag_Set")]
	[GlyphSupportsPlug(typeof(UnityEngine.Component), typeof(string))]
	public class GlyphComponentTag : GlyphOp
	{
		public UnityEngine.Component _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.Component), true, "Component", (string)null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		public string local_tag;
		[GlyphDataSocket(typeof(string), true, "tag", "local_tag", false, true, false)]
		public GlyphDataSocket tagSocket;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if( _refTargetSocket.isItemActive == false ) throw new GlyphInvalidDataException(_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<UnityEngine.Component>();
			if( tagSocket.isItemActive ) local_tag = (string)tagSocket.GetData<string>();
			// Unity throws if the tag is not defined in the project's tag list, and base.Execute
			// then never runs.
			_refTarget.tag = local_tag;
			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return "tag\r\n\r\nThe tag of this game object.\r\n\r\n";
		}
	}
}
