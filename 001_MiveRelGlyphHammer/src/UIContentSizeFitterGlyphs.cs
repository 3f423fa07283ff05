/*
 * Exposes a ContentSizeFitter's fit modes and its two layout passes as graph nodes. The getters
 * read horizontalFit or verticalFit from the fitter on their required socket whenever their plug
 * is pulled. The setter and the two layout nodes act inside Execute and then return base.Execute's
 * plugs. The fitter is a component, which is a reference type, so the setter changes the live
 * component itself rather than a copy. That is why the setter, unlike the ColorBlock setters,
 * offers no result plug.
 */
using System;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug( typeof( UnityEngine.UI.ContentSizeFitter ) ) ]
	[GlyphSupportsSocket( typeof( UnityEngine.UI.ContentSizeFitter.FitMode ) ) ]
	[GlyphNode( "UI/ContentSizeFitter/HorizontalFit", functionSignature = "HorizontalFit_Get" )]
	public class GlyphContentSizeFitterHorizontalFit_Get : GlyphNoOp
	{
		/// <summary>
		/// Last fitter read by this getter; it is refreshed on every pull.
		/// </summary>
		public UnityEngine.UI.ContentSizeFitter _refTarget;

		[GlyphDataSocket( typeof( UnityEngine.UI.ContentSizeFitter ), true, "ContentSizeFitter", hasPriority = true ) ]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlug( typeof( UnityEngine.UI.ContentSizeFitter.FitMode ), "horizontalFit_GetData", true, "horizontalFit", false, false ) ]
		public GlyphDataPlug horizontalFitPlug;

		public System.Object horizontalFit_GetData()
		{
			// A missing or inactive fitter input throws rather than returning a default mode.
			if( !_refTargetSocket.isItemActive ){
				throw new GlyphInvalidDataException( _refTargetSocket );
			}

			_refTarget = _refTargetSocket.GetData<UnityEngine.UI.ContentSizeFitter>();
			return _refTarget.horizontalFit;
		}

		public override string GetTooltip()
		{
			return "horizontalFit\r\n\r\nThe fit mode to use to determine the width.\r\n\r\n";
		}
	}


	/// <summary>
	/// This setter assigns horizontalFit directly on the fitter instance it receives.
	/// </summary>
	[GlyphSupportsPlug( typeof( UnityEngine.UI.ContentSizeFitter ), typeof( UnityEngine.UI.ContentSizeFitter.FitMode ) ) ]
	[GlyphNode( "UI/ContentSizeFitter/HorizontalFit", functionSignature = "HorizontalFit_Set" )]
	public class GlyphContentSizeFitterHorizontalFit : GlyphOp
	{
		public UnityEngine.UI.ContentSizeFitter _refTarget;

		[GlyphDataSocket( typeof( UnityEngine.UI.ContentSizeFitter ), true, "ContentSizeFitter", hasPriority = true ) ]
		public GlyphDataSocket _refTargetSocket;

		/// <summary>
		/// Fallback mode used when horizontalFitSocket is inactive. Its default is the enum's zero
		/// member, Unconstrained.
		/// </summary>
		public UnityEngine.UI.ContentSizeFitter.FitMode local_horizontalFit;

		[GlyphDataSocket( typeof( UnityEngine.UI.ContentSizeFitter.FitMode ), true, "horizontalFit", "local_horizontalFit" ) ]
		public GlyphDataSocket horizontalFitSocket;

		public override GlyphExecutionPlug[] Execute( System.Object addl = null )
		{
			if( !_refTargetSocket.isItemActive ){
				throw new GlyphInvalidDataException( _refTargetSocket );
			}

			_refTarget = _refTargetSocket.GetData<UnityEngine.UI.ContentSizeFitter>();

			// An inactive input keeps the previous mode. A node that never received one therefore
			// sets the fitter to Unconstrained on every run.
			if( horizontalFitSocket.isItemActive ){
				local_horizontalFit = horizontalFitSocket.GetData<UnityEngine.UI.ContentSizeFitter.FitMode>();
			}

			// This changes the shared component, so any other node holding the same fitter sees
			// the new mode at once.
			_refTarget.horizontalFit = local_horizontalFit;

			return base.Execute( addl );
		}

		public override string GetTooltip()
		{
			return "horizontalFit\r\n\r\nThe fit mode to use to determine the width.\r\n\r\n";
		}
	}


	/// <summary>
	/// Runs the fitter's horizontal layout step when this node executes, rather than waiting for
	/// the layout system to call it.
	/// </summary>
	[GlyphSupportsPlug( typeof( UnityEngine.UI.ContentSizeFitter ) ) ]
	[GlyphNode( "UI/ContentSizeFitter/SetLayoutHorizontal", functionSignature = "SetLayoutHorizontal ()" )]
	public class GlyphContentSizeFitterSetLayoutHorizontal : GlyphOp
	{
		public UnityEngine.UI.ContentSizeFitter _refTarget;

		[GlyphDataSocket( typeof( UnityEngine.UI.ContentSizeFitter ), true, "ContentSizeFitter", hasPriority = true ) ]
		public GlyphDataSocket _refTargetSocket;


		public override GlyphExecutionPlug[] Execute( System.Object addl = null )
		{
			// The fitter input is required; without it the node throws before any layout call.
			if( !_refTargetSocket.isItemActive ){
				throw new GlyphInvalidDataException( _refTargetSocket );
			}

			_refTarget = _refTargetSocket.GetData<UnityEngine.UI.ContentSizeFitter>();
			_refTarget.SetLayoutHorizontal();

			return base.Execute( addl );
		}

		public override string GetTooltip()
		{
			return "Void ContentSizeFitter.SetLayoutHorizontal()\r\n\r\nMethod called by the layout system.\r\n\r\n";
		}
	}


	/// <summary>
	/// Vertical counterpart of the node above. It has the same required fitter input and throws the
	/// same way when that input is inactive.
	/// </summary>
	[GlyphSupportsPlug( typeof( UnityEngine.UI.ContentSizeFitter ) ) ]
	[GlyphNode( "UI/ContentSizeFitter/SetLayoutVertical", functionSignature = "SetLayoutVertical ()" )]
	public class GlyphContentSizeFitterSetLayoutVertical : GlyphOp
	{
		public UnityEngine.UI.ContentSizeFitter _refTarget;

		[GlyphDataSocket( typeof( UnityEngine.UI.ContentSizeFitter ), true, "ContentSizeFitter", hasPriority = true ) ]
		public GlyphDataSocket _refTargetSocket;


		public override GlyphExecutionPlug[] Execute( System.Object addl = null )
		{
			if( !_refTargetSocket.isItemActive ){
				throw new GlyphInvalidDataException( _refTargetSocket );
			}

			_refTarget = _refTargetSocket.GetData<UnityEngine.UI.ContentSizeFitter>();
			_refTarget.SetLayoutVertical();

			return base.Execute( addl );
		}

		public override string GetTooltip()
		{
			return "Void ContentSizeFitter.SetLayoutVertical()\r\n\r\nMethod called by the layout system.\r\n\r\n";
		}
	}


	/// <summary>
	/// Reads verticalFit from the component at pull time. The value reflects the mode in effect at
	/// that moment, not when the graph started.
	/// </summary>
	[GlyphSupportsPlug( typeof( UnityEngine.UI.ContentSizeFitter ) ) ]
	[GlyphSupportsSocket( typeof( UnityEngine.UI.ContentSizeFitter.FitMode ) ) ]
	[GlyphNode( "UI/ContentSizeFitter/VerticalFit", functionSignature = "VerticalFit_Get" )]
	public class GlyphContentSizeFitterVerticalFit_Get : GlyphNoOp
	{
		public UnityEngine.UI.ContentSizeFitter _refTarget;

		[GlyphDataSocket( typeof( UnityEngine.UI.ContentSizeFitter ), true, "ContentSizeFitter", hasPriority = true ) ]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlug( typeof( UnityEngine.UI.ContentSizeFitter.FitMode ), "verticalFit_GetData", true, "verticalFit", false, false ) ]
		public GlyphDataPlug verticalFitPlug;

		public System.Object verticalFit_GetData()
		{
			if( !_refTargetSocket.isItemActive ){
				throw new GlyphInvalidDataException( _refTargetSocket );
			}

			_refTarget = _refTargetSocket.GetData<UnityEngine.UI.ContentSizeFitter>();
			return _refTarget.verticalFit;
		}

		public override string GetTooltip()
		{
			return "verticalFit\r\n\r\nThe fit mode to use to determine the height.\r\n\r\n";
		}
	}

}
