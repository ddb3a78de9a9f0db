// Stands in for the GeneXus runtime (GxClasses), which is not to be had here: the contract of a
// data-store helper and the cursors that its getCursors hands to the runtime.
using System;
using GeneXus.Application;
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

   }

}
