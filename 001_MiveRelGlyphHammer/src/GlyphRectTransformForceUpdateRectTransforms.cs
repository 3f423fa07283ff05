/*
 * Graph node that makes a RectTransform recompute its internal layout data right away. Its only
 * input is the required RectTransform, and it passes no values on to other nodes.
 */
using System;

using UnityEngine;

using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer {
[ GlyphSupportsPlug( new Type[] { typeof( UnityEngine.RectTransform ) } ) ]
[ GlyphNodeAttribute( "RectTransform/ForceUpdateRectTransforms", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="ForceUpdateRectTransforms ()" ) ]
public class GlyphRectTransformForceUpdateRectTransforms : GlyphOp {
public UnityEngine.RectTransform _refTarget=null;

public override GlyphExecutionPlug[] Execute( object addl=null ) {
 if ( !_refTargetSocket.isItemActive ) {
  throw new GlyphInvalidDataException( _refTargetSocket  );
  }
 this._refTarget = (UnityEngine.RectTransform)_refTargetSocket.GetData<UnityEngine.RectTransform>();

  // The recalculation happens here, so later nodes in the same execution pass read updated corners
  // and sizes. Without this call they could see data computed before recent changes.
  _refTarget.ForceUpdateRectTransforms();
 return base.Execute( addl );
}
public override string GetTooltip() {
 string comment = "";
	comment = string.Concat( comment, "Void RectTransform.ForceUpdateRectTransforms()\r\n\r\nForce the recalculation of RectTransforms internal data.\r\n\r\n" +
	""  );
	return comment;
}
	[GlyphDataSocketAttribute( typeof( UnityEngine.RectTransform ), true, "RectTransform", hasPriority=true )]
	public GlyphDataSocket _refTargetSocket;
	
}
}
