/*
 * Writes method entry and exit trace lines, indented by call depth, and only when tracing is
 * enabled at the Everything level. Creating a TextDocumentLog logs ENTER and raises a static depth
 * counter that all instances share; disposing it lowers the counter and logs EXIT, so calls nested
 * through using blocks indent one tab per level. Each parameter becomes text: arrays as [a,b],
 * non-primitive structs as {field,field} from their public fields, and anything else through
 * ToString.
 */
using System;

namespace Zentevik.GALNENIA.SmIa.Editor.Base
{
	public class TextDocumentLog : IDisposable
	{
		/// <summary>
		/// GetLogDisplacement turns this into leading tabs, so depth 2 gives two tabs before
		/// Class::method.
		/// </summary>
		private static int logDepth = 0;
		private string className = "";
		private string methodName = "";
		private bool entered = false;
		public TextDocumentLog( string className , string method , params object[] paramList )
		{
			// With tracing off the constructor returns early, leaving entered false so Dispose
			// neither decrements the depth nor logs.
			if( !Common.SmIaTrace.IsEnabled( Common.SmIaErrorLevel.Everything ) )
				return;
			this.className = className;
			this.methodName = method;
			// The ENTER line is written before the increment and EXIT after the decrement, so both
			// print at the caller's indentation.
			MethodTrace( String.Format("ENTER {0}" , className) , method , paramList );
			logDepth++;
			entered = true;
		}


		/// <summary>
		/// Text trace of entering/leaving a method with optional Param Parameters as object[]
		/// Brick to convert each array element to string even if it's an object
		/// </summary>
		public static void MethodTrace( string className , string method , params object[] paramList )
		{
			MethodTrace( "SmIaTextDocument" , className , method , paramList );
		}
		private static string GetLogDisplacement()
		{
			System.Text.StringBuilder sb = new System.Text.StringBuilder("");
			for( int i = 0 ; i < logDepth ; i++ )
				sb.Append( '\t' , 1 );
			return sb.ToString();
		}
		
		private static void LogArrayType( object o , ref System.Text.StringBuilder refLogArg )
		{
			// Retrieving info to log
			refLogArg.Append("[");
			// A null array still prints as [].
			if( o != null )
			{
				int arrayLgth = ((Array)o).Length;
				object objx = null;
				
				for( int i = 0; i < arrayLgth ; i++ )
				{
					objx = ((Array)o).GetValue(i);
					if( objx != null && objx.GetType().IsValueType )
					{
						// struct is a value type..
						LogValueType( objx , ref refLogArg );
					} 
					else
					{
						refLogArg.Append( (objx != null ? objx.ToString() : "null" ) );
					}

					if( i != arrayLgth -1)
						refLogArg.Append(",");
				}//End for											
			}			
			refLogArg.Append("]");
		}
		private static void LogValueType( object o , ref System.Text.StringBuilder refLogArg )
		{
			System.Type objType = o.GetType();

			// standard value types are logged with ToString() method
			if( objType.IsPrimitive || objType.IsEnum )
			{
				refLogArg.Append( o.ToString() );
				return;
			}
			// Only public fields are listed, each through ToString, so structs nested inside a
			// struct are not expanded further.
			System.Reflection.FieldInfo[] fields = objType.GetFields();
			refLogArg.Append("{");
			if( fields != null )
			{
				for(int x = 0 ; x < fields.Length; x++)
				{
					object current = fields[x].GetValue(o);
					
					refLogArg.Append((current != null ? current.ToString() : "null") );
					if(x != (fields.Length - 1) )
						refLogArg.Append(",");
				}
								
			}				
			refLogArg.Append("}");

		}
		public static void MethodTrace( string module , string className , string method , params object[] paramList)
		{
			if( !Common.SmIaTrace.IsEnabled( Common.SmIaErrorLevel.Everything ) )
				return;
			
			System.Text.StringBuilder logArg = new System.Text.StringBuilder();
			if( paramList != null )
			{
				foreach( Object o in paramList )
				{					
					if( logArg.Length > 0 )
						logArg.Append( "," );

					if( o == null )
					{
						logArg.Append("null");												
						continue;
					}
					
					// Arrays are checked first, so an array of structs goes through LogArrayType,
					// which expands each struct element.
					switch( o.GetType().IsArray )
					{
						case true:
							LogArrayType( o , ref logArg );
							break;
						case false:
							if( o.GetType().IsValueType )
							{
								LogValueType( o , ref logArg );
								continue;
							}
							
							logArg.Append( o.ToString() );
							break;
					}
				}
			}

			Trace( module , className , method , logArg.ToString() , Common.SmIaErrorLevel.Everything );
		}

		public static void Trace( string className , string method , string text , Zentevik.GALNENIA.SmIa.Common.SmIaErrorLevel level )
		{
			Trace("SmIaTextDocument" , className , method , text , level );
		}
		public static void Trace( string module , string className , string method , string text , Zentevik.GALNENIA.SmIa.Common.SmIaErrorLevel level )
		{
			Zentevik.GALNENIA.SmIa.Common.SmIaTrace.Write( module, GetLogDisplacement() + className + "::" + method , text , level );
		}

		public void Dispose()
		{
			// Makes a second Dispose call harmless and skips instances built while tracing was
			// off.
			if( !entered )
				return;

			entered = false;
			logDepth--;
            MethodTrace( String.Format("EXIT {0}" , this.className ) , this.methodName );
		}
	}
}
