/*
 * How the proxy is chosen: by WPAD discovery, none at all, or a specific server.
 */
using System;

namespace Artemis.DataStore
{
	[Serializable]
	public enum ProxyServerMode
	{
		WPAD,
		None,
		Specific
	}
}
