using System;
using FenreRia;

namespace PelraNex
{
	// The interfaces and delegates of the model's composite, visitor and undo machinery, written
	// from the classes that implement them (ModelComponent, Root, 001 Struct) and from their callers.

	/// <summary>
	/// Told by the construction and its mediator of every change in the model.
	/// </summary>
	public interface IObserver
	{
		bool IsClosed { get; }
		void NotifyAdded(object component);
		void NotifyRemoved(object component);
		void NotifyModified(object obj);
		void NotifyMove(object component);
		void NotifySelected(object selected, bool redraw);
		void NotifyOpen();
		void NotifyRename(string oldName, string newName, Type typeOfObject);
	}

	/// <summary>
	/// Takes the colour it is to draw with (the colour visitors).
	/// </summary>
	public interface IColorContainer
	{
		System.Drawing.Color Color { set; }
	}

	public interface IVisitorHost
	{
		void Accept(object visitor);
	}

	public interface IContextVisitorHost
	{
	}

	public interface IUndoable
	{
	}

	public interface IMovable
	{
		bool Move(Vector v);
		bool Move(double dx, double dy, double dz);
	}

	public interface ISnapContainer
	{
		Vector SnapPoint { get; set; }
	}

	public interface ISectionOwner
	{
		string Section_ID { get; set; }
	}

	public interface IMaterialOwner
	{
		string[] MaterialList { get; set; }
	}

	public delegate void FieldWithUndoChangedEventHandler(object sender, FieldWithUndoChangedEventArgs e);
	public delegate void NextAvailableCommandForUndoChangedHandler(object sender, NextAvailableCommandChangedArgs args);
	public delegate void NextAvailableCommandForRedoChangedHandler(object sender, NextAvailableCommandChangedArgs args);
}
