/*
 * Abstract base for views; ViewController.AddView calls OnOpen.
 */
using UnityEngine;

namespace Velvomex.Ohsheep.Views
{
	public abstract class BaseView : MonoBehaviour
	{
		public abstract void OnOpen(object initObject);

		public abstract void OnClose();
	}
}
