/*
 * A node of a text tree whose child list and attribute table are created only on first access
 * through Children or Attributes. HasChildren, FirstChild and LastChild read the backing field
 * directly, so checking them never allocates the list.
 */
namespace Core
{
	using System;
	using System.Collections;

	/// <summary>
	/// Clase para el manejo de colecciones de detalles administradas en ArrayLists y Hashtables.
	/// </summary>
	internal sealed class TreeNode
	{
		#pragma warning disable 1591
		internal string Text;
		internal ArrayList children;
		internal Hashtable attributes;
		#pragma warning restore 1591

		internal TreeNode()
		{
		}

		/// <summary>
		/// Regresa el texto del nodo.
		/// </summary>
		public override string ToString()
		{
			return Text;
		}

		internal bool HasChildren
		{
			get
			{
				if (children != null)
				{
					return children.Count > 0;
				}
				return false;
			}
		}

		internal ArrayList Children
		{
			get
			{
				if (children == null)
				{
					children = new ArrayList();
				}
				return children;
			}
		}

		internal TreeNode FirstChild
		{
			get
			{
				if (children == null || children.Count < 1)
				{
					return null;
				}
				// Children accepts any object, so a non-TreeNode entry yields null here rather
				// than throwing.
				return children[0] as TreeNode;
			}
		}

		internal TreeNode LastChild
		{
			get
			{
				if (children == null || children.Count < 1)
				{
					return null;
				}
				return children[children.Count - 1] as TreeNode;
			}
		}

		internal Hashtable Attributes
		{
			get
			{
				if (attributes == null)
				{
					attributes = new Hashtable();
				}
				return attributes;
			}
		}
	}
}
