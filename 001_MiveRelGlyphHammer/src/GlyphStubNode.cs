/*
 * Defines the serialized node and connector records of the stub graph. A GlyphStubNode adds a
 * comment rectangle, category, comment text, shape and a list of GlyphStubConnector values to the
 * inherited item layout. The constructor starts every node as a Normal shape with an empty
 * connector list. hasMatch is NonSerialized, so it is not saved with the asset.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[Serializable]
	public class GlyphStubNode : GlyphStubItem
	{
		[SerializeField] private Rect _commentRect;
		[SerializeField] private string _category;
		[SerializeField] protected string _comment;
		[NonSerialized] public bool hasMatch = false;
		public Rect commentRect				{ get { return _commentRect;; } }
		public string category 				{ get { return _category; } }
		public string comment 				{ get { return _comment; } }
		
		public PropertyName propName;
		public List<GlyphStubConnector> connectors;
		public StubShapeType shapeType;
		
		public GlyphStubNode()
		{
			shapeType = StubShapeType.Normal;
			connectors = new List<GlyphStubConnector>(0);
		}
	}
	
	[Serializable]
	public struct GlyphStubConnector
	{
		public Rect rect;
		public bool isData;
		public bool isArray;
		public bool isActive;
		
		public GlyphStubConnector( Rect rect, bool isData, bool isArray, bool isActive)
		{
			this.rect 			= rect;
			this.isData 		= isData;
			this.isArray 		= isArray;
			this.isActive 		= isActive;
		}
	}
}
