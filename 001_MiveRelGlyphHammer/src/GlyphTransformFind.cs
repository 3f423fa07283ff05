/*
 * Execution node that looks up a child Transform by name under the target and publishes the result
 * on its Transform plug. Execute does the lookup and caches the result in retValue, while
 * ResultGetData only returns that cache, so the plug reflects the most recent execution rather
 * than the current hierarchy.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	/// <summary>
	/// Transform Transform.Find(String name)
	/// 
	/// Finds a child by name and returns it.
	/// 
	/// nameName of child to be found.
	/// </summary>
	[GlyphNode( "Transform/Find", 100, 100, 0, 8, 0, 20, 0, false,false,false,true,null, functionSignature = "Find (name)" )]
	[GlyphSupportsPlug(typeof(Transform),typeof(string))]
	[GlyphSupportsSocket(typeof(Transform))]
	public class GlyphTransformFind : GlyphOp
	{
		//this function wrapper requires a reference to Target
		public Transform _refTarget;
		[GlyphDataSocket( typeof(Transform), true, "Transform", null, false, true, false, hasPriority=true )] public GlyphDataSocket _refTargetSocket;
	    public string local_name;
		[GlyphDataSocket( typeof(string), true, "name", "local_name", false, true, false )] public GlyphDataSocket nameSocket;
	    [GlyphDataPlug( typeof(Transform), "ResultGetData",  true, "Transform",  false, false )] public GlyphDataPlug result;
		public Transform retValue;
	    public override GlyphExecutionPlug[] Execute( object addl = null )
	    {
		    if( !_refTargetSocket.isItemActive )
		    {
		        throw new GlyphInvalidDataException(_refTargetSocket);
		    }
		    _refTarget = _refTargetSocket.GetData<Transform>();
            // When the name socket is inactive, local_name keeps its previous value and that name
            // is searched again.
            if( nameSocket.isItemActive )
            {
                local_name = nameSocket.GetData<string>();
            }
			// Transform.Find returns null when no child matches, so downstream nodes can receive
			// null. A name containing slashes walks down a path, for example "Arm/Hand".
			retValue = _refTarget.Find(local_name);
		    return base.Execute(addl);
	    }
		public object ResultGetData()
		{
			return retValue;
		}
		public override string GetTooltip()
		{
			return "Transform Transform.Find(String name)\r\n\r\nFinds a child by name and returns it.\r\n\r\nnameName of child to be found.\r\n";
		}

	}
}
