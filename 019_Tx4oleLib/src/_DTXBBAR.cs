/*
 * Dispatch-only COM interface for reading and writing the button bar's properties. Every call goes
 * through IDispatch by DispId, so the DispId numbers, not the member names or order, decide what
 * the control receives. Each accessor is an InternalCall stub with no managed body, and the
 * runtime forwards it to the COM object.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace Tx4oleLib {
/// <summary>
/// The Guid must equal the interface's IID in the control's type library, or casting the COM object
/// to this interface fails.
/// </summary>
[TypeLibType((System.Int16)4112)]
[ComImport, Guid("A0C9710B-2786-11DB-BDEF-0013D350667C")]
[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]

public interface _DTXBBAR {
/// <summary>
/// The getter, the setter and the property all carry the same DispId, so a change must be made to
/// all three together.
/// </summary>
[DispId(-514)]
bool Enabled { [MethodImplAttribute(MethodImplOptions.InternalCall)]
[DispId(-514)]
get; [MethodImplAttribute(MethodImplOptions.InternalCall)]
[DispId(-514)]
set; }
[DispId(-504)]
short BorderStyle { [MethodImplAttribute(MethodImplOptions.InternalCall)]
[DispId(-504)]
get; [MethodImplAttribute(MethodImplOptions.InternalCall)]
[DispId(-504)]
set; }
/// <summary>
/// ComAliasName marks this 32-bit int as the type library's OLE_HANDLE.
/// </summary>
[DispId(-515)]
[ComAliasName("stdole.OLE_HANDLE")]
int hWnd { [MethodImplAttribute(MethodImplOptions.InternalCall)]
[DispId(-515)]
get; [MethodImplAttribute(MethodImplOptions.InternalCall)]
[DispId(-515)]
set; }
[DispId(1)]
short Language { [MethodImplAttribute(MethodImplOptions.InternalCall)]
[DispId(1)]
get; [MethodImplAttribute(MethodImplOptions.InternalCall)]
[DispId(1)]
set; }
[DispId(2)]
string ResourceFile { [MethodImplAttribute(MethodImplOptions.InternalCall)]
[DispId(2)]
get; [MethodImplAttribute(MethodImplOptions.InternalCall)]
[DispId(2)]
set; }
/// <summary>
/// Style and Appearance share the AppearanceStyles enumeration but are separate properties with
/// distinct DispIds, 3 and 4.
/// </summary>
[DispId(3)]
AppearanceStyles Style { [MethodImplAttribute(MethodImplOptions.InternalCall)]
[DispId(3)]
get; [MethodImplAttribute(MethodImplOptions.InternalCall)]
[DispId(3)]
set; }
[DispId(4)]
AppearanceStyles Appearance { [MethodImplAttribute(MethodImplOptions.InternalCall)]
[DispId(4)]
get; [MethodImplAttribute(MethodImplOptions.InternalCall)]
[DispId(4)]
set; }
/// <summary>
/// PosFontName is declared as a short, not a string; the interface sets no range on it or on the
/// other Pos properties.
/// </summary>
[DispId(5)]
short PosFontName { [MethodImplAttribute(MethodImplOptions.InternalCall)]
[DispId(5)]
get; [MethodImplAttribute(MethodImplOptions.InternalCall)]
[DispId(5)]
set; }
[DispId(6)]
short PosFontSize { [MethodImplAttribute(MethodImplOptions.InternalCall)]
[DispId(6)]
get; [MethodImplAttribute(MethodImplOptions.InternalCall)]
[DispId(6)]
set; }
[DispId(7)]
short PosFontBold { [MethodImplAttribute(MethodImplOptions.InternalCall)]
[DispId(7)]
get; [MethodImplAttribute(MethodImplOptions.InternalCall)]
[DispId(7)]
set; }
[DispId(8)]
short PosFontItalic { [MethodImplAttribute(MethodImplOptions.InternalCall)]
[DispId(8)]
get; [MethodImplAttribute(MethodImplOptions.InternalCall)]
[DispId(8)]
set; }
[DispId(9)]
short PosFontUnderline { [MethodImplAttribute(MethodImplOptions.InternalCall)]
[DispId(9)]
get; [MethodImplAttribute(MethodImplOptions.InternalCall)]
[DispId(9)]
set; }
[DispId(10)]
short PosParaLeft { [MethodImplAttribute(MethodImplOptions.InternalCall)]
[DispId(10)]
get; [MethodImplAttribute(MethodImplOptions.InternalCall)]
[DispId(10)]
set; }
} }
