/*
 * Where proxy credentials come from: none, the defaults, or specific ones, serialized by position.
 */
using System;

namespace Artemis.DataStore
{
	[Serializable]
	public enum ProxyServerCredentialSource
	{
		None,
		Default,
		Specific
	}
}
