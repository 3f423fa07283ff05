/*
 * Graph node that sets how far the upper-right corner of a RectTransform sits from its upper-right
 * anchor. The RectTransform input is required and the Vector2 input is optional.
 */
using System;

using UnityEngine;

using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer {
[ GlyphSupportsPlug( new Type[] { typeof( UnityEngine.RectTransform ), typeof( UnityEngine.Vector2 ) } ) ]
[ GlyphNodeAttribute( "RectTransform/OffsetMax", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="OffsetMax_Set" ) ]
public class GlyphRectTransformOffsetMax : GlyphOp {
public UnityEngine.RectTransform _refTarget=null;
public UnityEngine.Vector2 local_offsetMax = new UnityEngine.Vector2();

public override GlyphExecutionPlug[] Execute( object addl=null ) {
 if ( !_refTargetSocket.isItemActive ) {
  throw new GlyphInvalidDataException( _refTargetSocket  );
  }
 this._refTarget = (UnityEngine.RectTransform)_refTargetSocket.GetData<UnityEngine.RectTransform>();

 // When the offsetMax input is inactive, the field keeps the vector from the last run, which is
 // (0,0) before any input. The offset is still overwritten with that value.
 if ( offsetMaxSocket.isItemActive ) {
  local_offsetMax = offsetMaxSocket.GetData<UnityEngine.Vector2>();
 }

 // For example, with anchors stretched across the parent, (-10,-10) pulls the top-right corner 10
 // units left of and 10 units below the anchor.
 _refTarget.offsetMax = local_offsetMax;
 return base.Execute( addl );
}
public override string GetTooltip() {
 string comment = "";
	comment = string.Concat( comment, "offsetMax\r\n\r\nThe offset of the upper right corner of the rectangle relative to the upper right anchor.\r\n\r\n" +
	""  );
	return comment;
}
	[GlyphDataSocketAttribute( typeof( UnityEngine.RectTransform ), true, "RectTransform", hasPriority=true )]
	public GlyphDataSocket _refTargetSocket;
	
	// The last argument is the field name local_offsetMax written as text. Renaming the field
	// means updating this string.
	[GlyphDataSocketAttribute( typeof( UnityEngine.Vector2 ), true, "offsetMax", "local_offsetMax" )]
	public GlyphDataSocket offsetMaxSocket;
	
}
}
