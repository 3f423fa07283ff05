/*
 * Node with no execution step that reads the right edge of a RectOffset whenever its right plug is
 * pulled.
 */
using System;

using UnityEngine;

using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer {
[ GlyphSupportsPlug( new Type[] { typeof( UnityEngine.RectOffset ) } ) ]
[ GlyphSupportsSocket( new Type[] { typeof( System.Int32 ) } ) ]
[ GlyphNodeAttribute( "RectOffset/Right", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="Right_Get" ) ]
public class GlyphRectOffsetRight_Get : GlyphNoOp {
public UnityEngine.RectOffset _refTarget=null;

// Each call reads the RectOffset input again and throws if that input is inactive. It returns the
// current right value boxed as object, so a change made to the offset between reads shows up on
// the next read.
public object right_GetData() {
 if ( !_refTargetSocket.isItemActive ) {
  throw new GlyphInvalidDataException( _refTargetSocket  );
  }
 this._refTarget = (UnityEngine.RectOffset)_refTargetSocket.GetData<UnityEngine.RectOffset>();
 return (object)_refTarget.right;
}

// The second argument is the name of right_GetData written as text, so renaming the method means
// updating this string.
[ GlyphDataPlugAttribute( typeof( System.Int32 ), "right_GetData", true, "right", false, false ) ]
public GlyphDataPlug rightPlug;

public override string GetTooltip() {
 string comment = "";
	comment = string.Concat( comment, "right\r\n\r\nRight edge size.\r\n\r\n" +
	""  );
	return comment;
}
	[GlyphDataSocketAttribute( typeof( UnityEngine.RectOffset ), true, "RectOffset", hasPriority=true )]
	public GlyphDataSocket _refTargetSocket;
	
}
}
