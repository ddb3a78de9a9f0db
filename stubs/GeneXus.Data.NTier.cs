// Stands in for the GeneXus runtime (GxClasses), which is not to be had here: the contract of a
// data-store helper, the cursors that its getCursors hands to the runtime, and the running of a
// for-each cursor, on SQLite in place of SQL Server.
using System;
using System.Collections.Generic;
using GeneXus.Application;
using Microsoft.Data.Sqlite;
namespace GeneXus.Data.NTier {
   public interface IDataStoreHelper
   {
      ICursor[] getCursors( );

      Object[] getDynamicStatement( int cursor ,
                                    IGxContext context ,
                                    Object[] dynConstraints );

      void setParameters( int cursor ,
                          IFieldSetter stmt ,
                          Object[] parms );

      void getResults( int cursor ,
                       IFieldGetter rslt ,
                       Object[] buf );
   }

   public class DataStoreHelperBase
   {
      // A cursor that has no dynamic statement gets none.
      public virtual Object[] getDynamicStatement( int cursor ,
                                                   IGxContext context ,
                                                   Object[] dynConstraints )
      {
         return null ;
      }

   }

   // Reads the current row; columns are numbered from 1.
   public interface IFieldGetter
   {
      long getLong( int column );

      int getInt( int column );

      short getShort( int column );

      string getVarchar( int column );

      DateTime getGXDate( int column );
   }

   // Binds the statement's parameters; positions are numbered from 1.
   public interface IFieldSetter
   {
      void SetParameter( int position ,
                         long value );

      void SetParameter( int position ,
                         short value );

      void SetParameter( int position ,
                         string value );

      void SetParameter( int position ,
                         int value );

      void SetParameter( int position ,
                         DateTime value );
   }

   // Keeps, of what the helper declares, what running its cursor needs.
   public class CursorDef
   {
      public IDataStoreHelper helper ;
      public Object[] parmDefs ;

      public CursorDef( string name ,
                        string stmt ,
                        bool flag1 ,
                        GxErrorMask errorMask ,
                        bool flag2 ,
                        IDataStoreHelper helper ,
                        Object[] parmDefs ,
                        int rows ,
                        int number ,
                        bool flag3 ,
                        bool flag4 )
      {
         this.helper = helper;
         this.parmDefs = parmDefs;
      }

   }

   public interface ICursor
   {
   }

   public class Cursor : ICursor
   {
   }

   public class ForEachCursor : Cursor
   {
      private CursorDef def ;

      public ForEachCursor( CursorDef def )
      {
         this.def = def;
      }

      // Runs the cursor as the runtime does, handing on each row as the helper's getResults reads it into buf.
      public IEnumerable<Object[]> execute( SqliteConnection connection ,
                                            int cursor ,
                                            Object[] dynConstraints ,
                                            Object[] parms ,
                                            Object[] buf )
      {
         Object[] dynStatement = def.helper.getDynamicStatement( cursor, null, dynConstraints);
         short[] skip = (short[])dynStatement[1];
         using SqliteCommand cmd = connection.CreateCommand( );
         // SQLite has no WITH (NOLOCK) table hint, so that SQL Server text is removed from the
         // statement before it runs.
         cmd.CommandText = ((string)dynStatement[0]).Replace( " WITH (NOLOCK)", "");
         List<string> names = new List<string>( );
         Object[] flagsAndParms = new Object[skip.Length + parms.Length];
         for ( int i = 0 ; i < skip.Length ; i++ )
         {
            if ( skip[i] == 0 )
            {
               names.Add( (string)((Object[])def.parmDefs[i])[0]);
            }
            flagsAndParms[i] = skip[i];
         }
         parms.CopyTo( flagsAndParms, skip.Length);
         def.helper.setParameters( cursor, new FieldSetter( cmd, names), flagsAndParms);
         using SqliteDataReader reader = cmd.ExecuteReader( );
         FieldGetter rslt = new FieldGetter( reader);
         while ( reader.Read( ) )
         {
            def.helper.getResults( cursor, rslt, buf);
            yield return buf ;
         }
      }

      // Gives the n-th value set the name of the n-th parameter definition that the skip flags leave.
      private class FieldSetter : IFieldSetter
      {
         private SqliteCommand cmd ;
         private List<string> names ;

         public FieldSetter( SqliteCommand cmd ,
                             List<string> names )
         {
            this.cmd = cmd;
            this.names = names;
         }

         public void SetParameter( int position ,
                                   long value )
         {
            set( position, value);
         }

         public void SetParameter( int position ,
                                   short value )
         {
            set( position, value);
         }

         public void SetParameter( int position ,
                                   string value )
         {
            set( position, value);
         }

         public void SetParameter( int position ,
                                   int value )
         {
            set( position, value);
         }

         public void SetParameter( int position ,
                                   DateTime value )
         {
            set( position, value);
         }

         private void set( int position ,
                           Object value )
         {
            cmd.Parameters.AddWithValue( names[position-1], value);
         }

      }

      private class FieldGetter : IFieldGetter
      {
         private SqliteDataReader reader ;

         public FieldGetter( SqliteDataReader reader )
         {
            this.reader = reader;
         }

         public long getLong( int column )
         {
            return reader.GetInt64( column-1) ;
         }

         public int getInt( int column )
         {
            return reader.GetInt32( column-1) ;
         }

         public short getShort( int column )
         {
            return reader.GetInt16( column-1) ;
         }

         public string getVarchar( int column )
         {
            return reader.GetString( column-1) ;
         }

         public DateTime getGXDate( int column )
         {
            return reader.GetDateTime( column-1) ;
         }

      }

   }

}
