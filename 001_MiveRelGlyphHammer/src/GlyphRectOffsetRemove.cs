/*
 * Graph node that shrinks a rect by a RectOffset's borders and offers the answer on the result
 * plug. Execute requires the RectOffset input and takes an optional rect input. It stores the
 * result of Remove in retValue, and ResultGetData hands that value out boxed, so the plug shows
 * whatever the last Execute left there.
 */
using System;
using System.Collections.Generic;

using UnityEngine;

using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer {
[ GlyphSupportsPlug( new Type[] { typeof( UnityEngine.RectOffset ), typeof( UnityEngine.Rect ) } ) ]
[ GlyphSupportsSocket( new Type[] { typeof( UnityEngine.Rect ) } ) ]
[ GlyphNodeAttribute( "RectOffset/Remove", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="Remove (rect)" ) ]
public class GlyphRectOffsetRemove : GlyphOp {
public UnityEngine.RectOffset _refTarget=null;
public UnityEngine.Rect local_rect = new UnityEngine.Rect();
public UnityEngine.Rect retValue = new UnityEngine.Rect();

public override GlyphExecutionPlug[] Execute( object addl=null ) {
 if ( !_refTargetSocket.isItemActive ) {
  throw new GlyphInvalidDataException( _refTargetSocket  );
  }
 this._refTarget = (UnityEngine.RectOffset)_refTargetSocket.GetData<UnityEngine.RectOffset>();

 // When the rect input is inactive, local_rect keeps the value from the previous run, which is all
 // zeros before any input has arrived.
 if ( rectSocket.isItemActive ) {
  local_rect = rectSocket.GetData<UnityEngine.Rect>();
 }

  // With left 2, right 3, top 4, bottom 5 and rect (0,0,100,50), Remove moves x and y by left and
  // top and shrinks width and height by both sides, giving (2,4,95,41).
  retValue = _refTarget.Remove( local_rect );
 return base.Execute( addl );
}

// The second argument is the method name ResultGetData written as text. The compiler does not
// check it, so renaming the method means updating this string too.
[ GlyphDataPlugAttribute( typeof( UnityEngine.Rect ), "ResultGetData", true, "Rect", false, false ) ]
public GlyphDataPlug result;

public object ResultGetData() {
 return retValue;
}

public override string GetTooltip() {
 string comment = "";
	comment = string.Concat( comment, "Rect RectOffset.Remove(Rect rect)\r\n\r\nRemove the border offsets from a rect.\r\n\r\n" +
	"rect\r\n"  );
	return comment;
}
	[GlyphDataSocketAttribute( typeof( UnityEngine.RectOffset ), true, "RectOffset", hasPriority=true )]
	public GlyphDataSocket _refTargetSocket;
	
	[GlyphDataSocketAttribute( typeof( UnityEngine.Rect ), true, "rect", null )]
	public GlyphDataSocket rectSocket;
	
}
}
