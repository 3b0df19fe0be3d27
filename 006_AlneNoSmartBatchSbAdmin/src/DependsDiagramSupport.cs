using System.Windows.Forms;
using System;
using System.Drawing;
using System.Collections;

using Northwoods.Go;

namespace AlneNo.SmartBatch.SbAdmin
{
	#region DependsDiagramSupport

	/// <summary>
	/// Builds and lays out a GoDiagram tree from the dependencies in DB, in GenDB's family terms.
	/// Each node may have a mother and a father, joined by an invisible link whose middle port
	/// feeds the child links.
	/// </summary>
	[Serializable]
	public class DependsDiagramSupport
	{
		#region Constants

		internal const int initX = 150;  // initial X and Y of top-left of GoView
		internal const int initY = 150;
		#endregion

		#region Variables
		private GoView goView;     // the GoView that displays this diagram
		internal float VertSeparation = 80;  // Vertical separation between rows
		internal float HorizSeparation = 4;   // Horizontal separation between nodes in the same row
		internal Pen MarriageLinkPen = new Pen( System.Drawing.Color.Transparent, 2 );
		internal Pen DaughterLinkPen = System.Drawing.Pens.Red;
		internal Pen SonLinkPen = System.Drawing.Pens.Blue;
     
		// DB is the GenDB that holds all the Individuals
		internal GenDB myDB = new GenDB();

		//myMap maps section names to GoGroups
		private Hashtable myMap = new Hashtable();
		#endregion

		#region constructor
		// a way to initialize the diagram with sections without Groups
		public DependsDiagramSupport( GoView goView ) 
		{
			this.goView = goView;

			DB.Load();
		}
		#endregion

		#region methods

		public void InitNodes( string name, string objectType, string objectName )
		{
			myMap.Clear();

			goView.Document.SuspendsUpdates = true;
			foreach ( DictionaryEntry de in DB.GetTable() ) 
			{
				Dependency d = de.Value as Dependency;
				if ( d != null )
				{
					// Only dependencies whose object or compared object matches the given type and
					// name start a node here. Their parents and spouses are still added as nodes.
					if ((d.dependencyData.ObjectName == objectName && d.dependencyData.ObjectType == objectType) ||
						(d.dependencyData.CompObjectName == objectName && d.dependencyData.CompObjectType == objectType))
					{
					DependsDiagramNode son = GetNode( d );

					// find ancestors
					Dependency mother = DB.FindDependency( d.mother );
					DependsDiagramNode motherNode = GetNode( mother );
					Dependency father = DB.FindDependency( d.father );
					DependsDiagramNode fatherNode = GetNode( father );

					// Both parents must resolve to nodes. If either is null, no child link is made
					// and this item becomes a root in LayoutNodes.
					GetChildLink( fatherNode, motherNode, son );

					// find marriages
					ArrayList spouses = d.spouseslist;
					for ( int j = 0; j < spouses.Count; j++) 
					{
						// The spouse list must hold boxed ints; any other entry type throws here.
						int id = (int)spouses[j];
						Dependency wife = DB.FindDependency( id );
						DependsDiagramNode wifeNode = GetNode( wife );

						GetMarriageLink( son, wifeNode );
					}
					}
				}
			}
			goView.Document.SuspendsUpdates = false;

			LayoutNodes();
		
		}

		public void InitNodes()
		{
			myMap.Clear();

			goView.Document.SuspendsUpdates = true;
			foreach ( DictionaryEntry de in DB.GetTable() ) 
			{
				Dependency d = de.Value as Dependency;
				if ( d != null )
				{
					DependsDiagramNode son = GetNode( d );

					// find ancestors
					Dependency mother = DB.FindDependency( d.mother );
					DependsDiagramNode motherNode = GetNode( mother );
					Dependency father = DB.FindDependency( d.father );
					DependsDiagramNode fatherNode = GetNode( father );

					GetChildLink( fatherNode, motherNode, son );

					// find marriages
					ArrayList spouses = d.spouseslist;
					for ( int j = 0; j < spouses.Count; j++) 
					{
						int id = (int)spouses[j];
						Dependency wife = DB.FindDependency( id );
						DependsDiagramNode wifeNode = GetNode( wife );

						GetMarriageLink( son, wifeNode );
					}
				}
			}
			goView.Document.SuspendsUpdates = false;

			LayoutNodes();
		}

		public DependsDiagramNode FindNode( Dependency key )
		{
			if ( key == null ) return null;
			// Nodes are keyed by the Dependency object itself, so lookups follow its Equals and
			// GetHashCode.
			return myMap[ key ] as DependsDiagramNode;
		}
		public DependsDiagramNode GetNode( Dependency key )
		{
			if ( key == null ) return null;
			DependsDiagramNode n = FindNode( key );
			if ( n == null )
			{
				n = new DependsDiagramNode( );
				n.Dependency = key;

				goView.Document.Add( n );
				// Registering the node in myMap right after adding it keeps one node per
				// dependency until myMap is cleared.
				myMap[ key ] = n;
			}
			return n;
		}

		public GoLabeledLink FindMarriageLink( DependsDiagramNode p1, DependsDiagramNode p2 )
		{
			if ( p1 == null ) return null;
			if ( p2 == null ) return null;
			GoPort port1 = p1.BottomPort;
			GoPort port2 = p2.BottomPort;
			// Each link is matched through GetOtherPort, so (a, b) and (b, a) find the same link.
			// Spouses listed on both sides therefore get only one marriage link.
			foreach ( IGoLink l in port1.Links )
			{
				GoLabeledLink link = l as GoLabeledLink;
				if ( link != null )
				{
					GoPort otherPort = link.GetOtherPort( port1 ) as GoPort;
					if ( otherPort == port2 ) return link;
				}
			}
			return null;
		}
		public GoLabeledLink GetMarriageLink( DependsDiagramNode p1, DependsDiagramNode p2 )
		{
			if ( p1 == null ) return null;
			if ( p2 == null ) return null;
			GoLabeledLink link = FindMarriageLink( p1, p2 );
			if ( link == null )
			{
				GoPort port1 = p1.BottomPort;
				GoPort port2 = p2.BottomPort;

				link = new GoLabeledLink();
				link.FromPort = port1;
				link.ToPort = port2;
				link.Selectable = false;
				link.RealLink.Pen = MarriageLinkPen;  // don't show this invisible link

				// create an invisible port in the middle of the invisible link
				// use a GoPort for the MidLabel so that links can connect to it
				GoPort mid = new GoPort();
				// An empty size and no port style keep the mid port invisible while still giving
				// child links a place to attach.
				mid.Size = new SizeF();
				mid.Style = GoPortStyle.None;
				// allow the link to go from either horizontal direction to the mid label node
				mid.FromSpot = 128;
				mid.ToSpot = 128;
				link.MidLabel = mid;

				goView.Document.LinksLayer.Add( link );
			}
			return link;
		}
		public GoPort GetMarriageLinkPortForChild( GoLabeledLink link )
		{
			// use either of the labels for linking more stuff to
			GoPort port = (GoPort)link.MidLabel;
			// The cast throws if a label is anything other than a GoPort.
			if ( port == null ) port = (GoPort)link.ToLabel;
			if ( port == null ) port = (GoPort)link.FromLabel;
			return port;
		}
		public GoLink FindChildLink( DependsDiagramNode p1, DependsDiagramNode p2, DependsDiagramNode c )
		{
			if ( p1 == null ) return null;
			if ( p2 == null ) return null;
			if ( c == null ) return null;
			GoLabeledLink marriageLink = FindMarriageLink( p1, p2 );
			if ( marriageLink == null ) return null;
			GoPort port = GetMarriageLinkPortForChild( marriageLink );

			GoPort cport = c.TopPort;
			foreach( IGoLink l in cport.Links )
			{
				GoLink link = l as GoLink;
				if ( link != null )
				{
					GoPort otherPort = link.GetOtherPort( cport ) as GoPort;
					if ( otherPort == port ) return link;
				}
			}
			return null;
		}
		public GoLink GetChildLink( DependsDiagramNode p1, DependsDiagramNode p2, DependsDiagramNode c )
		{
			if ( p1 == null ) return null;
			if ( p2 == null ) return null;
			if ( c == null ) return null;
			GoLink link = FindChildLink( p1, p2, c );
			if ( link == null )
			{
				GoLabeledLink marriageLink = GetMarriageLink( p1, p2 );
				GoPort marriagePort = GetMarriageLinkPortForChild( marriageLink );

				GoPort cport = c.TopPort;

				link = new GoLink();
				link.FromPort = marriagePort;
				link.ToPort = cport;
				link.Selectable = false;
				// Child links always run from the parents' marriage port to the child's top port.
				// LayoutNodes treats a node with no links on its top port as a tree root.
				link.Pen = SonLinkPen;
				goView.Document.LinksLayer.Add( link );
			}
			return link;
		}
     
		public void LayoutNodes()
		{
			RectangleF rect = new RectangleF( initX, initY, 0, 0 );

			// The Changing and Changed calls share the code 220 and must stay paired around the
			// layout.
			goView.Document.RaiseChanging(220, 0, null);
			goView.Document.SuspendsUpdates = true;

			// first find the least oldest ancestor who has no parents;
			// then determine the nodes of that tree;
			// then go on to the next common ancestor 
			// All this time, shift everything over so that there are no gaps

			DependsDiagramNode child = null;
			// Only a root numbered below this can be picked as the first tree. Any other root is
			// still laid out by the second loop.
			int allAncestorsOlderThan = 99999999;
			// find an eldest child
			foreach ( GoObject o in goView.Document ) 
			{
				if ( o is DependsDiagramNode ) 
				{
					DependsDiagramNode n = (DependsDiagramNode)o;
					// Every node goes back to the origin so that IsPositioned can tell laid-out
					// nodes apart from the rest.
					n.Position = new PointF(0,0);
					Dependency d = n.Dependency;
					if ( d.number < allAncestorsOlderThan  &&  n.TopPort.LinksCount == 0 ) 
					{
						child = n;
						allAncestorsOlderThan = d.number;
					}
				}
			}

			// find that Child's tree and let it be allocated space until
			// we position all the nodes, plus allocate the Child the same X coordinate
			if ( child != null )
				LayoutTree( child, ref rect );

			// now increase the space remaining for the next tree
			rect.X = rect.X + rect.Width;
			// Starts the next tree past the width the last one used. For example, X 150 with Width
			// 200 gives X 350.
			rect.Width = 0;

			// repeat for all other trees
			foreach ( GoObject o in goView.Document ) 
			{
				if ( o is DependsDiagramNode ) 
				{
					DependsDiagramNode n = (DependsDiagramNode)o;
					Dependency d = n.Dependency;
					if ( ! IsPositioned( n ) && n.TopPort.LinksCount == 0 ) 
					{
						LayoutTree( n, ref rect );
						// now increase the space remaining for the next tree
						rect.X = rect.X + rect.Width;
						rect.Width = 0;
					}
				}
			}

			goView.Document.SuspendsUpdates = false;
			goView.Document.RaiseChanged(220, 0, null, 0, null, RectangleF.Empty, 0, null, RectangleF.Empty);

			RectangleF r = goView.Document.ComputeBounds();
			goView.Document.Size = r.Size;
			// Puts the document's top-left 100 above the content. For example, a bounds top of 150
			// gives a top-left Y of 50.
			r.Offset( 0, -100 );
			goView.Document.TopLeft = r.Location;
		}

		// the origSize is the available empty space, which must be made no larger
		// (If we need more space, it's up to the caller to allocate more)
		// The origSize initially specifies the top-left part (and zero width and height).
		// We shouldn't change the X or Y -- we will emulate a horizontal space allocation mechanism: the
		// available space goes to the right of the node, and we increase the Width of origSize.  Changing the
		// Height can stay zero as we position nodes below the node we're coming in upon.
		// It's up to the caller to move the origSize down into the next Y.
		private void LayoutTree( DependsDiagramNode node, ref RectangleF origrect )
		{
			// if already considered, return immediately
			if ( IsPositioned( node ) ) 
				return;

			// x is the accumulated width of children
			float x = 0;
			// we need more space for our children
			RectangleF childrect;
			// Children start one row lower (node height plus VertSeparation) at the first free X
			// to the right of the space already used.
			childrect = new RectangleF( origrect.X+origrect.Width, origrect.Y + node.Height + VertSeparation, 0, 0 );

			// Use the spouse links for children instead of the downward links.
			GoPort port = node.BottomPort;

			foreach ( IGoLink l in port.Links )
			{
				GoLabeledLink link = l as GoLabeledLink;

				if ( link != null ) 
				{
					GoPort otherPort = link.GetOtherPort( port ) as GoPort;
					DependsDiagramNode otherNode = (DependsDiagramNode)otherPort.Parent;

					GoPort marriageNode = GetMarriageLinkPortForChild( link );
					// make sure that link is connected with the right marriage labeled node
					if ( link.FromPort == otherPort ) 
					{
						link.FromLabel = marriageNode;
					}
					else if ( link.ToPort == otherPort ) 
					{
						link.ToLabel = marriageNode;
					}

					// first layout our children (which might be to the left)
					foreach ( IGoLink c in marriageNode.Links )
					{
						GoLink clink = c as GoLink;
						if ( clink != null ) {
							GoPort cport = clink.GetOtherPort( marriageNode ) as GoPort;
							DependsDiagramNode child = (DependsDiagramNode)cport.Parent;
							LayoutTree( child, ref childrect );  // children might enlarge childrect
						}
					}

					// then layout this marriage partner node if it hasn't already been positioned;
					// it becomes a child of ours
					if ( ! IsPositioned( otherNode ) ) 
					{
						// Partners sit side by side one node-height below this node, with x
						// growing by each partner's width plus HorizSeparation.
						otherNode.Position = new PointF(origrect.X+origrect.Width + x + HorizSeparation, origrect.Y + node.Height);
						x += otherNode.Width + HorizSeparation;
					}
				}
			}

			// we also might need to center the node over all the children, some of which might be married partners
			float maxwidth = Math.Max(node.Width, x);
			// Worked example: node width 60, one partner of width 60, no children and
			// HorizSeparation 4. Then x = 64, the node's centre lands at start + 32 + 4, and
			// origrect.Width grows by 68.
			float maxwidthandchildren = Math.Max(maxwidth, childrect.Width);
			// now position ourselves above the children
			node.SetSpotLocation( GoObject.MiddleTop, new PointF(origrect.X+origrect.Width + maxwidthandchildren/2 + HorizSeparation, origrect.Y) );  // "pre-positioned" so won't be changed

			// the available horizontal space now includes our width and all of our children in width
			origrect.Width += maxwidthandchildren + HorizSeparation;
		}

		private bool IsPositioned( DependsDiagramNode pn )
		{
			// Relies on LayoutNodes having reset every node to (0,0), and on layout starting at
			// initX and initY of 150. A node still below 10 on both axes counts as not yet placed.
			return pn.Left >= 10 || pn.Top >= 10;
		}
		#endregion

		#region properties
		public GenDB DB
		{
			get { return myDB; }
		}
		#endregion
	}
	#endregion
}
