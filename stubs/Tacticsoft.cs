// Stand-in for the table view add-on (Tacticsoft), which cannot be had here: only its types are
// used.
using UnityEngine;

namespace Tacticsoft
{
	public class TableView : MonoBehaviour
	{
	}

	public class TableViewCell : MonoBehaviour
	{
	}
}
