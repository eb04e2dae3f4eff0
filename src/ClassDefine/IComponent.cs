/*
 * Contract a host uses to embed a component: put it in a container control, place, size, show and
 * redraw it, exchange a handle, set properties by name and invoke methods by name with string
 * parameters and results.
 */
using System;
using System.Windows.Forms;

namespace ClassDefine
{
	/// <summary>
	/// 宿主程序嵌入组件的接口
	/// </summary>
	public interface IComponent
	{
		string GetEventParameter();
		int GetHandle();
		int GetHeight();
		string GetIdentifier();
		int GetLeft();
		int GetTop();
		bool GetVisible();
		int GetWidth();
		string Initialize(string Parameter);
		string Invoke(string MethodName, string Parameter);
		void Position(int Left, int Top);
		void Redraw();
		void Resize(int Width, int Height);
		void SetContainer(Control Container);
		void SetHandle(int Handle);
		string SetPropertyValue(string PropertyName, object PropertyValue);
		void SetVisible(bool Visible);
	}
}
