/*
 * Graph node that writes an int into the right edge of a RectOffset. The RectOffset input is
 * required and the value input is optional.
 */
using System;

using UnityEngine;

using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer {
[ GlyphSupportsPlug( new Type[] { typeof( UnityEngine.RectOffset ), typeof( System.Int32 ) } ) ]
[ GlyphNodeAttribute( "RectOffset/Right", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="Right_Set" ) ]
public class GlyphRectOffsetRight : GlyphOp {
public UnityEngine.RectOffset _refTarget=null;
public System.Int32 local_right = new System.Int32();

public override GlyphExecutionPlug[] Execute( object addl=null ) {
 if ( !_refTargetSocket.isItemActive ) {
  throw new GlyphInvalidDataException( _refTargetSocket  );
  }
 this._refTarget = (UnityEngine.RectOffset)_refTargetSocket.GetData<UnityEngine.RectOffset>();

 // When the right input is inactive, local_right keeps the last value it read, which is 0 before
 // any read. In that case the edge is still assigned, either 0 or a stale number, rather than
 // being left untouched.
 if ( rightSocket.isItemActive ) {
  local_right = rightSocket.GetData<System.Int32>();
 }

 _refTarget.right = local_right;
 return base.Execute( addl );
}
public override string GetTooltip() {
 string comment = "";
	comment = string.Concat( comment, "right\r\n\r\nRight edge size.\r\n\r\n" +
	""  );
	return comment;
}
	[GlyphDataSocketAttribute( typeof( UnityEngine.RectOffset ), true, "RectOffset", hasPriority=true )]
	public GlyphDataSocket _refTargetSocket;
	
	// The last argument is the field name local_right written as text. The compiler does not check
	// it, so renaming the field means updating this string too.
	[GlyphDataSocketAttribute( typeof( System.Int32 ), true, "right", "local_right" )]
	public GlyphDataSocket rightSocket;
	
}
}
