/*
 * Exposes the width of a Resolution value as an int output of a graph node that has no execution
 * step of its own. Each time the output is read, width_GetData checks the Resolution input, copies
 * the value into _refTarget and returns its width. Because the input is fetched again on every
 * read, the result follows the input at read time rather than a value cached earlier.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(
		 typeof(Resolution)
	)]
	[GlyphSupportsSocket(
		 typeof(int)
	)]
	[GlyphNode("Resolution/Width", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Width_Get")]
	public class GlyphResolutionWidth_Get : GlyphNoOp
	{
		//------------------------------------------------------------------------------------------------------------------
		// Reference Target
		public Resolution _refTarget;

		//------------------------------------------------------------------------------------------------------------------
		// Reference Socket
		[GlyphDataSocket(typeof(Resolution), true, "Resolution", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		//------------------------------------------------------------------------------------------------------------------
		// Function
		/// <summary>
		/// width
		/// 
		/// Resolution width in pixels.
		/// </summary>
		[GlyphDataPlug(typeof(int), "width_GetData", true, "width", false, false)]
		public GlyphDataPlug widthPlug;
		/// <summary>
		/// The plug attribute above refers to this method by the string "width_GetData", so
		/// renaming one without the other unhooks the output.
		/// </summary>
		public object width_GetData()
		{
			// An inactive input throws here, before _refTarget is touched, so the field keeps the
			// last Resolution it held.
			if ( !_refTargetSocket.isItemActive )
				throw new GlyphInvalidDataException( _refTargetSocket );
			
			_refTarget = _refTargetSocket.GetData<Resolution>();

			return _refTarget.width;
		} //width_GetData

		//------------------------------------------------------------------------------------------------------------------
		// Get tooltip
		public override string GetTooltip() {return "width\r\n\r\nResolution width in pixels.\r\n\r\n";}
	} //GlyphResolutionWidth_Get
} //MiveRel.GlyphHammer
