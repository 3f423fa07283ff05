/*
 * Graph node that writes an int into the top edge of a RectOffset. The RectOffset input is
 * required and the value input is optional.
 */
using System;

using UnityEngine;

using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer {
[ GlyphSupportsPlug( new Type[] { typeof( UnityEngine.RectOffset ), typeof( System.Int32 ) } ) ]
[ GlyphNodeAttribute( "RectOffset/Top", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="Top_Set" ) ]
public class GlyphRectOffsetTop : GlyphOp {
public UnityEngine.RectOffset _refTarget=null;
public System.Int32 local_top = new System.Int32();

public override GlyphExecutionPlug[] Execute( object addl=null ) {
 if ( !_refTargetSocket.isItemActive ) {
  throw new GlyphInvalidDataException( _refTargetSocket  );
  }
 this._refTarget = (UnityEngine.RectOffset)_refTargetSocket.GetData<UnityEngine.RectOffset>();

 // When the top input is inactive, local_top keeps the last value it read, which is 0 before any
 // read. The edge is still assigned, either 0 or a stale number, rather than being left alone.
 if ( topSocket.isItemActive ) {
  local_top = topSocket.GetData<System.Int32>();
 }

 _refTarget.top = local_top;
 return base.Execute( addl );
}
public override string GetTooltip() {
 string comment = "";
	comment = string.Concat( comment, "top\r\n\r\nTop edge size.\r\n\r\n" +
	""  );
	return comment;
}
	[GlyphDataSocketAttribute( typeof( UnityEngine.RectOffset ), true, "RectOffset", hasPriority=true )]
	public GlyphDataSocket _refTargetSocket;
	
	// The last argument is the field name local_top written as text. The compiler does not check
	// it, so renaming the field means updating this string too.
	[GlyphDataSocketAttribute( typeof( System.Int32 ), true, "top", "local_top" )]
	public GlyphDataSocket topSocket;
	
}
}
