/*
 * Defines a four-value request result code, with Ok as zero, and a left-or-right panel selector.
 */
using System.Runtime.CompilerServices;
using System.Runtime.Serialization.Json;
using System.Windows.Forms;
using QuavoLia;

namespace Packet
{
	public enum ER_MESSAGE
	{
		Ok,
		Req_Ask_Error,
		Req_ID_Q_Error,
		Req_Not_Response
	}
}

namespace SDExplorer
{
	public enum PanelSide
	{
		Left,
		Right
	}
}
