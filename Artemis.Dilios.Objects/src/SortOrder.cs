/*
 * Values of the sortOrder attributes, written by member name; an unset value is None, the zero
 * member.
 */
using System;
using System.Xml.Serialization;

namespace Artemis.Dilios.Objects
{
	[Serializable]
	public enum SortOrder
	{
		None,
		Ascending,
		Descending,
	}
}
