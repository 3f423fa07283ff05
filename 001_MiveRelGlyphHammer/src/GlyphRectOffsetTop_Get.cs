/*
 * Node with no execution step that reads the top edge of a RectOffset whenever its top plug is
 * pulled.
 */
using System;

using UnityEngine;

using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer {
[ GlyphSupportsPlug( new Type[] { typeof( UnityEngine.RectOffset ) } ) ]
[ GlyphSupportsSocket( new Type[] { typeof( System.Int32 ) } ) ]
[ GlyphNodeAttribute( "RectOffset/Top", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="Top_Get" ) ]
public class GlyphRectOffsetTop_Get : GlyphNoOp {
public UnityEngine.RectOffset _refTarget=null;

// Each call reads the RectOffset input again and throws if it is inactive. It returns the live top
// value boxed as object, so a later change to the offset shows up on the next read.
public object top_GetData() {
 if ( !_refTargetSocket.isItemActive ) {
  throw new GlyphInvalidDataException( _refTargetSocket  );
  }
 this._refTarget = (UnityEngine.RectOffset)_refTargetSocket.GetData<UnityEngine.RectOffset>();
 return (object)_refTarget.top;
}

// The second argument is the name of top_GetData written as text, so renaming the method means
// updating this string.
[ GlyphDataPlugAttribute( typeof( System.Int32 ), "top_GetData", true, "top", false, false ) ]
public GlyphDataPlug topPlug;

public override string GetTooltip() {
 string comment = "";
	comment = string.Concat( comment, "top\r\n\r\nTop edge size.\r\n\r\n" +
	""  );
	return comment;
}
	[GlyphDataSocketAttribute( typeof( UnityEngine.RectOffset ), true, "RectOffset", hasPriority=true )]
	public GlyphDataSocket _refTargetSocket;
	
}
}
