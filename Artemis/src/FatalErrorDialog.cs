using System;
using Garsalin;

namespace Artemis
{
	/// <summary>
	/// Reports an unexpected exception caught on a background job: the message and the technical
	/// details, in an error dialog with no owner.
	/// </summary>
	public static class FatalErrorDialog
	{
		public static void Present(Exception ex)
		{
			ErrorDialog.Present(Strings.FatalError_Caption, Strings.FatalError_Message + Environment.NewLine + Environment.NewLine + Strings.FatalError_TechnicalDetails + Environment.NewLine + ex.GetFullDetails(App.BuildPathRegex));
		}
	}
}
