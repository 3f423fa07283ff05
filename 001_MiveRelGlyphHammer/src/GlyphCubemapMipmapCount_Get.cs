/*
 * Data-only node that reports how many mip levels a Cubemap has. The value is fetched on request
 * through mipmapCount_GetData, which the plug attribute names as a string.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(Cubemap))]  // Single data
	[GlyphSupportsSocket(typeof(int))]  // Single data
	[GlyphNode("Cubemap/MipmapCount", 100, 100, functionSignature="MipmapCount_Get")] 		
	public class GlyphCubemapMipmapCount_Get : GlyphNoOp 
	{
		public Cubemap _refTarget = null;  // The instance of the component we are operating on
		[GlyphDataSocket(typeof(Cubemap), true, "Cubemap", null, false, true, false, hasPriority = true)] 
		public GlyphDataSocket _refTargetSocket;

				
		[GlyphDataPlug(typeof(int), "mipmapCount_GetData", true, "mipmapCount", false, false)]  // getdata plug
		public GlyphDataPlug mipmapCountPlug;
		public object mipmapCount_GetData()
		{
			// The Cubemap is read on every request, and an unconnected socket throws. A cubemap
			// without mipmaps reports 1, and valid miplevel inputs for the pixel nodes run from 0
			// to count − 1.
			if (_refTargetSocket.isItemActive == false) { throw new GlyphInvalidDataException(_refTargetSocket); }
			_refTarget = _refTargetSocket.GetData<Cubemap>();
			return _refTarget.mipmapCount;
		}
		
		public override string GetTooltip() { return "mipmapCount" + "\r\n" +
		"\r\n" +
		"How many mipmap levels are in this texture (Read Only)." + "\r\n" +
		"\r\n"; }
	} //class
} //namespace
