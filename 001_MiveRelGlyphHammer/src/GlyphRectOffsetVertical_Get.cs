/*
 * Node with no execution step that reports the sum of a RectOffset's top and bottom edges when its
 * vertical plug is pulled. The property is read-only, so this getter has no matching setter node.
 */
using System;

using UnityEngine;

using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer {
[ GlyphSupportsPlug( new Type[] { typeof( UnityEngine.RectOffset ) } ) ]
[ GlyphSupportsSocket( new Type[] { typeof( System.Int32 ) } ) ]
[ GlyphNodeAttribute( "RectOffset/Vertical", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="Vertical_Get" ) ]
public class GlyphRectOffsetVertical_Get : GlyphNoOp {
public UnityEngine.RectOffset _refTarget=null;

// Each call reads the RectOffset input again, throws if it is inactive, and returns the sum boxed
// as object. For example, top 4 and bottom 5 give 9.
public object vertical_GetData() {
 if ( !_refTargetSocket.isItemActive ) {
  throw new GlyphInvalidDataException( _refTargetSocket  );
  }
 this._refTarget = (UnityEngine.RectOffset)_refTargetSocket.GetData<UnityEngine.RectOffset>();
 return (object)_refTarget.vertical;
}

// The second argument is the name of vertical_GetData written as text, so renaming the method
// means updating this string.
[ GlyphDataPlugAttribute( typeof( System.Int32 ), "vertical_GetData", true, "vertical", false, false ) ]
public GlyphDataPlug verticalPlug;

public override string GetTooltip() {
 string comment = "";
	comment = string.Concat( comment, "vertical\r\n\r\nShortcut for top + bottom. (Read Only)\r\n\r\n" +
	""  );
	return comment;
}
	[GlyphDataSocketAttribute( typeof( UnityEngine.RectOffset ), true, "RectOffset", hasPriority=true )]
	public GlyphDataSocket _refTargetSocket;
	
}
}
