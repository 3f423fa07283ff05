/*
 * Holds serializable data for a simplified picture of a graph: a ScriptableObject with node,
 * connection and region lists, display toggles and a point value. GlyphStubConnection adds
 * endpoint positions and data/array flags to the layout fields it inherits from GlyphStubItem. The
 * toggles and flags are private serialized fields that other code can only read, through
 * properties.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[Serializable]
	public class GlyphStubConnection : GlyphStubItem
	{
		public Vector2 from;
		public Vector2 to;
		[SerializeField] private bool isData;
		[SerializeField] private bool isArray;
		public bool isDataConnector { get { return isData; } }
		public bool isArrayConnector { get { return isArray; } }
	}
	
	public class GlyphStubGraph : ScriptableObject
	{
		[HideInInspector, SerializeField] private bool _showLabels;
		[HideInInspector, SerializeField] private bool _showConnections;
		[HideInInspector, SerializeField] private bool _showOutlines;
		[HideInInspector, SerializeField] private bool _showRegions;
		[HideInInspector, SerializeField] private bool _showComments;
		
		
		public bool canShowLabels { get { return _showLabels; } }
		public bool canShowConnections { get { return _showConnections; } }
		public bool canShowOutlines { get { return _showOutlines; } }
		public bool canShowRegions { get { return _showRegions; } }
		public bool canShowComments { get { return _showComments; } }
		public int graphPointValue { get{ return _pointValue; } }
		
		/// <summary>
		/// A newly created asset starts at 100. Unlike the toggles, this field is not hidden, so it
		/// shows in the inspector.
		/// </summary>
		[SerializeField] private int _pointValue = 100;
		[HideInInspector] public List<GlyphStubNode> nodeList = new List<GlyphStubNode>();
		[HideInInspector] public List<GlyphStubConnection> connectionList = new List<GlyphStubConnection>();
		[HideInInspector] public List<GlyphRegionInfo> regionList = new List<GlyphRegionInfo>();
	}
}
