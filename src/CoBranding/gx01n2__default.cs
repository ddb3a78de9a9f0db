/*
 * Builds and runs three SQL Server queries over the RechazosDGIEECFE table: two identical row
 * queries and one row count. Each query is limited to one EmpresaId and one RechazosDGIEEId,
 * starts from a minimum RechazosDGIEELinId, and can add up to four optional filters.
 * getDynamicStatement composes the SQL for a cursor number and returns a flag array that marks
 * which parameters were left out. setParameters reads those flags and binds only the values whose
 * placeholders appear in the text. getResults then copies each fetched row, or the count, into the
 * caller's buffers. The cursor definitions are built once on the first getCursors call and are
 * shared by every instance.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.Types;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.NTier.ExtensionMethods;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Mime;
using GeneXus.Metadata;
using GeneXus.Programs;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.XML;
using System.Web;
using System.Web.Services;
using System.Data;
using GeneXus.Programs.xslutil;
using GeneXus.Programs.dateutil;
using GeneXus.Programs.expressions;
namespace GeneXus.Programs {
   /// <summary>
   /// Data-access helper for cursor numbers 0, 1 and 2. The number is the index into def and the
   /// switch key in getDynamicStatement, getResults and setParameters.
   /// </summary>
   public class gx01n2__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Static cache of the three cursor definitions. It stays null until cursorDefinitions runs
      /// and is then reused without being rebuilt.
      /// </summary>
      private static CursorDef[] def;
      /// <summary>
      /// Builds the SQL text for cursor 0 and returns it with a 7-entry flag array. Entries 0–2
      /// stand for the three fixed parameters and always stay 0. Entries 3–6 become 1 when the
      /// matching optional filter is left out. The array order matches both the parameter list in
      /// cursorDefinitions and the flag reads in setParameters.
      /// </summary>
      protected Object[] conditional_H005D2( IGxContext context ,
                                             short AV7cRechazosDGIEELinTipoCFE ,
                                             string AV8cRechazosDGIEELinSerie ,
                                             int AV9cRechazosDGIEELinNroCFE ,
                                             DateTime AV10cRechazosDGIEELinFechaCFE ,
                                             short A370RechazosDGIEELinTipoCFE ,
                                             string A371RechazosDGIEELinSerie ,
                                             int A372RechazosDGIEELinNroCFE ,
                                             DateTime A373RechazosDGIEELinFechaCFE ,
                                             long AV11pEmpresaId ,
                                             long AV12pRechazosDGIEEId ,
                                             short AV6cRechazosDGIEELinId ,
                                             long A1EmpresaId ,
                                             long A363RechazosDGIEEId )
      {
         string sWhereString = "";
         string sSelectString;
         // Every entry starts at 0, meaning "placeholder present, bind it". Only skipped optional
         // filters are set to 1.
         short[] GXv_int5 = new short[7] ;
         Object[] GXv_Object6 = new Object[2] ;
         // WITH (NOLOCK) is a SQL Server table hint. The read takes no shared locks, so it can
         // return rows from transactions that are not yet committed.
         sSelectString = "SELECT [RechazosDGIEEId], [EmpresaId], [RechazosDGIEELinFechaCFE], [RechazosDGIEELinNroCFE], [RechazosDGIEELinSerie], [RechazosDGIEELinTipoCFE], [RechazosDGIEELinId] FROM [RechazosDGIEECFE] WITH (NOLOCK)";
         // These three conditions are always present, so every extra clause can safely start with
         // " and". The >= on RechazosDGIEELinId makes the query begin at a given line and continue
         // upward.
         sSelectString += " WHERE ([EmpresaId] = @AV11pEmpresaId and [RechazosDGIEEId] = @AV12pRechazosDGIEEId and [RechazosDGIEELinId] >= @AV6cRechazosDGIEELinId)";
         // A TipoCFE value of 0 means "no filter". A nonzero value keeps only rows whose type is
         // greater than or equal to it.
         if ( ! (0==AV7cRechazosDGIEELinTipoCFE) )
         {
            sWhereString = sWhereString + " and ([RechazosDGIEELinTipoCFE] >= @AV7cRechazosDGIEELinTipoCFE)";
         }
         else
         {
            // Flag 3 tells setParameters to skip the TipoCFE value, so later parameters move down
            // one position.
            GXv_int5[3] = 1;
         }
         // RTrim makes a value made only of spaces count as empty, so it adds no filter. Any
         // wildcard characters must already be in the value bound from parms[11], because this
         // method adds none.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8cRechazosDGIEELinSerie)) )
         {
            sWhereString = sWhereString + " and ([RechazosDGIEELinSerie] like @lV8cRechazosDGIEELinSerie)";
         }
         else
         {
            GXv_int5[4] = 1;
         }
         // A number of 0 means "no filter". Otherwise only rows with a number greater than or
         // equal to it are kept.
         if ( ! (0==AV9cRechazosDGIEELinNroCFE) )
         {
            sWhereString = sWhereString + " and ([RechazosDGIEELinNroCFE] >= @AV9cRechazosDGIEELinNroCFE)";
         }
         else
         {
            GXv_int5[5] = 1;
         }
         // DateTime.MinValue is the "no date given" marker. Any other date keeps rows on or after
         // it.
         if ( ! ( (DateTime.MinValue==AV10cRechazosDGIEELinFechaCFE) ) )
         {
            sWhereString = sWhereString + " and ([RechazosDGIEELinFechaCFE] >= @AV10cRechazosDGIEELinFechaCFE)";
         }
         else
         {
            GXv_int5[6] = 1;
         }
         // Clauses are appended in a fixed order: type, series, number, date. This is the same
         // order setParameters binds them, and positional binding depends on it.
         sSelectString += sWhereString;
         // This order follows the key in the fixed conditions, so rows come out grouped by company
         // and header and then by ascending line id.
         sSelectString += " ORDER BY [EmpresaId], [RechazosDGIEEId], [RechazosDGIEELinId]";
         // Element 0 holds the SQL text and element 1 holds the short[] of skip flags. The caller
         // expects exactly this two-element shape.
         GXv_Object6[0] = sSelectString;
         GXv_Object6[1] = GXv_int5;
         return GXv_Object6 ;
      }

      /// <summary>
      /// Cursor 1 uses exactly the same SQL and flag logic as cursor 0. It exists as a separate
      /// cursor so it can be opened independently of cursor 0.
      /// </summary>
      protected Object[] conditional_H005D3( IGxContext context ,
                                             short AV7cRechazosDGIEELinTipoCFE ,
                                             string AV8cRechazosDGIEELinSerie ,
                                             int AV9cRechazosDGIEELinNroCFE ,
                                             DateTime AV10cRechazosDGIEELinFechaCFE ,
                                             short A370RechazosDGIEELinTipoCFE ,
                                             string A371RechazosDGIEELinSerie ,
                                             int A372RechazosDGIEELinNroCFE ,
                                             DateTime A373RechazosDGIEELinFechaCFE ,
                                             long AV11pEmpresaId ,
                                             long AV12pRechazosDGIEEId ,
                                             short AV6cRechazosDGIEELinId ,
                                             long A1EmpresaId ,
                                             long A363RechazosDGIEEId )
      {
         string sWhereString = "";
         string sSelectString;
         short[] GXv_int7 = new short[7] ;
         Object[] GXv_Object8 = new Object[2] ;
         sSelectString = "SELECT [RechazosDGIEEId], [EmpresaId], [RechazosDGIEELinFechaCFE], [RechazosDGIEELinNroCFE], [RechazosDGIEELinSerie], [RechazosDGIEELinTipoCFE], [RechazosDGIEELinId] FROM [RechazosDGIEECFE] WITH (NOLOCK)";
         sSelectString += " WHERE ([EmpresaId] = @AV11pEmpresaId and [RechazosDGIEEId] = @AV12pRechazosDGIEEId and [RechazosDGIEELinId] >= @AV6cRechazosDGIEELinId)";
         if ( ! (0==AV7cRechazosDGIEELinTipoCFE) )
         {
            sWhereString = sWhereString + " and ([RechazosDGIEELinTipoCFE] >= @AV7cRechazosDGIEELinTipoCFE)";
         }
         else
         {
            GXv_int7[3] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8cRechazosDGIEELinSerie)) )
         {
            sWhereString = sWhereString + " and ([RechazosDGIEELinSerie] like @lV8cRechazosDGIEELinSerie)";
         }
         else
         {
            GXv_int7[4] = 1;
         }
         if ( ! (0==AV9cRechazosDGIEELinNroCFE) )
         {
            sWhereString = sWhereString + " and ([RechazosDGIEELinNroCFE] >= @AV9cRechazosDGIEELinNroCFE)";
         }
         else
         {
            GXv_int7[5] = 1;
         }
         if ( ! ( (DateTime.MinValue==AV10cRechazosDGIEELinFechaCFE) ) )
         {
            sWhereString = sWhereString + " and ([RechazosDGIEELinFechaCFE] >= @AV10cRechazosDGIEELinFechaCFE)";
         }
         else
         {
            GXv_int7[6] = 1;
         }
         sSelectString += sWhereString;
         sSelectString += " ORDER BY [EmpresaId], [RechazosDGIEEId], [RechazosDGIEELinId]";
         GXv_Object8[0] = sSelectString;
         GXv_Object8[1] = GXv_int7;
         return GXv_Object8 ;
      }

      /// <summary>
      /// Builds the count query for cursor 2. It uses the same fixed and optional filters as the
      /// row cursors, so the count matches the rows those cursors would return for the same inputs.
      /// </summary>
      protected Object[] conditional_H005D4( IGxContext context ,
                                             short AV7cRechazosDGIEELinTipoCFE ,
                                             string AV8cRechazosDGIEELinSerie ,
                                             int AV9cRechazosDGIEELinNroCFE ,
                                             DateTime AV10cRechazosDGIEELinFechaCFE ,
                                             short A370RechazosDGIEELinTipoCFE ,
                                             string A371RechazosDGIEELinSerie ,
                                             int A372RechazosDGIEELinNroCFE ,
                                             DateTime A373RechazosDGIEELinFechaCFE ,
                                             long AV11pEmpresaId ,
                                             long AV12pRechazosDGIEEId ,
                                             short AV6cRechazosDGIEELinId ,
                                             long A1EmpresaId ,
                                             long A363RechazosDGIEEId )
      {
         string sWhereString = "";
         string sSelectString;
         short[] GXv_int9 = new short[7] ;
         Object[] GXv_Object10 = new Object[2] ;
         // This SELECT returns a single row with a single column, read as an int in getResults.
         sSelectString = "SELECT COUNT(*) FROM [RechazosDGIEECFE] WITH (NOLOCK)";
         sSelectString += " WHERE ([EmpresaId] = @AV11pEmpresaId and [RechazosDGIEEId] = @AV12pRechazosDGIEEId and [RechazosDGIEELinId] >= @AV6cRechazosDGIEELinId)";
         if ( ! (0==AV7cRechazosDGIEELinTipoCFE) )
         {
            sWhereString = sWhereString + " and ([RechazosDGIEELinTipoCFE] >= @AV7cRechazosDGIEELinTipoCFE)";
         }
         else
         {
            GXv_int9[3] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8cRechazosDGIEELinSerie)) )
         {
            sWhereString = sWhereString + " and ([RechazosDGIEELinSerie] like @lV8cRechazosDGIEELinSerie)";
         }
         else
         {
            GXv_int9[4] = 1;
         }
         if ( ! (0==AV9cRechazosDGIEELinNroCFE) )
         {
            sWhereString = sWhereString + " and ([RechazosDGIEELinNroCFE] >= @AV9cRechazosDGIEELinNroCFE)";
         }
         else
         {
            GXv_int9[5] = 1;
         }
         if ( ! ( (DateTime.MinValue==AV10cRechazosDGIEELinFechaCFE) ) )
         {
            sWhereString = sWhereString + " and ([RechazosDGIEELinFechaCFE] >= @AV10cRechazosDGIEELinFechaCFE)";
         }
         else
         {
            GXv_int9[6] = 1;
         }
         // No ORDER BY is added here, because an aggregate with no GROUP BY returns exactly one
         // row.
         sSelectString += sWhereString;
         GXv_Object10[0] = sSelectString;
         GXv_Object10[1] = GXv_int9;
         return GXv_Object10 ;
      }

      /// <summary>
      /// Sends the 13 boxed constraint values to the builder for the given cursor. The values come
      /// in the order: four filter values, four row-field values, company id, header id, starting
      /// line id, and then two more longs.
      /// </summary>
      public override Object [] getDynamicStatement( int cursor ,
                                                     IGxContext context ,
                                                     Object [] dynConstraints )
      {
         switch ( cursor )
         {
               case 0 :
                     // Each cast unboxes the value. A value boxed as a different type, such as an
                     // int where a short is expected, throws InvalidCastException.
                     return conditional_H005D2(context, (short)dynConstraints[0] , (string)dynConstraints[1] , (int)dynConstraints[2] , (DateTime)dynConstraints[3] , (short)dynConstraints[4] , (string)dynConstraints[5] , (int)dynConstraints[6] , (DateTime)dynConstraints[7] , (long)dynConstraints[8] , (long)dynConstraints[9] , (short)dynConstraints[10] , (long)dynConstraints[11] , (long)dynConstraints[12] );
               case 1 :
                     return conditional_H005D3(context, (short)dynConstraints[0] , (string)dynConstraints[1] , (int)dynConstraints[2] , (DateTime)dynConstraints[3] , (short)dynConstraints[4] , (string)dynConstraints[5] , (int)dynConstraints[6] , (DateTime)dynConstraints[7] , (long)dynConstraints[8] , (long)dynConstraints[9] , (short)dynConstraints[10] , (long)dynConstraints[11] , (long)dynConstraints[12] );
               case 2 :
                     return conditional_H005D4(context, (short)dynConstraints[0] , (string)dynConstraints[1] , (int)dynConstraints[2] , (DateTime)dynConstraints[3] , (short)dynConstraints[4] , (string)dynConstraints[5] , (int)dynConstraints[6] , (DateTime)dynConstraints[7] , (long)dynConstraints[8] , (long)dynConstraints[9] , (short)dynConstraints[10] , (long)dynConstraints[11] , (long)dynConstraints[12] );
         }
         // Any cursor number other than 0–2 falls through to the base class implementation.
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      /// <summary>
      /// Creates one ForEachCursor per definition. Array positions 0–2 match the cursor numbers
      /// used by the other methods.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // Must run first so that def is filled in before it is indexed below.
         cursorDefinitions();
         Cursor[] cursors = new Cursor[3];
         cursors[0] = new ForEachCursor(def[0]);
         cursors[1] = new ForEachCursor(def[1]);
         cursors[2] = new ForEachCursor(def[2]);
         return cursors ;
      }

      /// <summary>
      /// Fills def only on the first call. Later calls leave the existing definitions in place.
      /// </summary>
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmH005D2;
            // The parameter order here must match the flag order from the conditional_* methods.
            // Skipped entries are never bound, so the remaining ones keep their relative order.
            prmH005D2 = new Object[] {
            new Object[] {"@AV11pEmpresaId",SqlDbType.Decimal,18,0} ,
            new Object[] {"@AV12pRechazosDGIEEId",SqlDbType.Decimal,12,0} ,
            new Object[] {"@AV6cRechazosDGIEELinId",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@AV7cRechazosDGIEELinTipoCFE",SqlDbType.SmallInt,3,0} ,
            new Object[] {"@lV8cRechazosDGIEELinSerie",SqlDbType.VarChar,2,0} ,
            new Object[] {"@AV9cRechazosDGIEELinNroCFE",SqlDbType.Int,7,0} ,
            new Object[] {"@AV10cRechazosDGIEELinFechaCFE",SqlDbType.DateTime,8,0}
            };
            Object[] prmH005D3;
            prmH005D3 = new Object[] {
            new Object[] {"@AV11pEmpresaId",SqlDbType.Decimal,18,0} ,
            new Object[] {"@AV12pRechazosDGIEEId",SqlDbType.Decimal,12,0} ,
            new Object[] {"@AV6cRechazosDGIEELinId",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@AV7cRechazosDGIEELinTipoCFE",SqlDbType.SmallInt,3,0} ,
            new Object[] {"@lV8cRechazosDGIEELinSerie",SqlDbType.VarChar,2,0} ,
            new Object[] {"@AV9cRechazosDGIEELinNroCFE",SqlDbType.Int,7,0} ,
            new Object[] {"@AV10cRechazosDGIEELinFechaCFE",SqlDbType.DateTime,8,0}
            };
            Object[] prmH005D4;
            prmH005D4 = new Object[] {
            new Object[] {"@AV11pEmpresaId",SqlDbType.Decimal,18,0} ,
            new Object[] {"@AV12pRechazosDGIEEId",SqlDbType.Decimal,12,0} ,
            new Object[] {"@AV6cRechazosDGIEELinId",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@AV7cRechazosDGIEELinTipoCFE",SqlDbType.SmallInt,3,0} ,
            new Object[] {"@lV8cRechazosDGIEELinSerie",SqlDbType.VarChar,2,0} ,
            new Object[] {"@AV9cRechazosDGIEELinNroCFE",SqlDbType.Int,7,0} ,
            new Object[] {"@AV10cRechazosDGIEELinFechaCFE",SqlDbType.DateTime,8,0}
            };
            // Each definition carries only "scmdbuf" as its statement text. The real SQL for these
            // cursors is put together in getDynamicStatement. All three use the same error-mask
            // flags, and each gets its own parameter list.
            def= new CursorDef[] {
                new CursorDef("H005D2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH005D2, 11,0,false,false )
               ,new CursorDef("H005D3", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH005D3, 11,0,false,false )
               ,new CursorDef("H005D4", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH005D4, 1,0,false,false )
            };
         }
      }

      /// <summary>
      /// Copies the current row into element 0 of each single-element array in buf. Column
      /// positions are 1-based and follow the SELECT list.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // The buffer order matches the SELECT list: header id, company id, CFE date, CFE
               // number, series, CFE type and line id.
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((DateTime[]) buf[2])[0] = rslt.getGXDate(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((string[]) buf[4])[0] = rslt.getVarchar(5);
                  ((short[]) buf[5])[0] = rslt.getShort(6);
                  ((short[]) buf[6])[0] = rslt.getShort(7);
                  break;
               case 1 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((DateTime[]) buf[2])[0] = rslt.getGXDate(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((string[]) buf[4])[0] = rslt.getVarchar(5);
                  ((short[]) buf[5])[0] = rslt.getShort(6);
                  ((short[]) buf[6])[0] = rslt.getShort(7);
                  break;
               case 2 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  break;
         }
      }

      /// <summary>
      /// Binds parameter values by position. parms[0..6] are the skip flags from the flag array,
      /// and parms[7..13] are the values in the same order. A value is bound only when its flag is
      /// 0, and each bound value takes the next 1-based position.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  // Counter for the next positional parameter. It starts at 0 and is incremented
                  // before each bind, so the first bound value gets position 1.
                  short parameterIndexH005D2 = 0;
                  // Flags 0–2 are never set to 1 by the builders, so positions 1–3 always hold the
                  // company id, header id and starting line id.
                  if ( (short)parms[0] == 0 )
                  {
                     parameterIndexH005D2 = (short)(parameterIndexH005D2+1);
                     stmt.SetParameter(parameterIndexH005D2, (long)parms[7]);
                  }
                  if ( (short)parms[1] == 0 )
                  {
                     parameterIndexH005D2 = (short)(parameterIndexH005D2+1);
                     stmt.SetParameter(parameterIndexH005D2, (long)parms[8]);
                  }
                  if ( (short)parms[2] == 0 )
                  {
                     parameterIndexH005D2 = (short)(parameterIndexH005D2+1);
                     stmt.SetParameter(parameterIndexH005D2, (short)parms[9]);
                  }
                  if ( (short)parms[3] == 0 )
                  {
                     parameterIndexH005D2 = (short)(parameterIndexH005D2+1);
                     stmt.SetParameter(parameterIndexH005D2, (short)parms[10]);
                  }
                  if ( (short)parms[4] == 0 )
                  {
                     parameterIndexH005D2 = (short)(parameterIndexH005D2+1);
                     // Example: type 0, series "A", number 0 and date MinValue give the flags
                     // [0,0,0,1,0,1,1]. The series value from parms[11] is then bound at position
                     // 4, the only optional placeholder in the SQL.
                     stmt.SetParameter(parameterIndexH005D2, (string)parms[11]);
                  }
                  if ( (short)parms[5] == 0 )
                  {
                     parameterIndexH005D2 = (short)(parameterIndexH005D2+1);
                     stmt.SetParameter(parameterIndexH005D2, (int)parms[12]);
                  }
                  if ( (short)parms[6] == 0 )
                  {
                     parameterIndexH005D2 = (short)(parameterIndexH005D2+1);
                     stmt.SetParameter(parameterIndexH005D2, (DateTime)parms[13]);
                  }
                  // Cursors 1 and 2 below repeat this exact binding sequence, because their SQL
                  // uses the same placeholders in the same order.
                  break;
               // Same flag-driven binding as cursor 0 for the identical row query.
               case 1 :
                  short parameterIndexH005D3 = 0;
                  if ( (short)parms[0] == 0 )
                  {
                     parameterIndexH005D3 = (short)(parameterIndexH005D3+1);
                     stmt.SetParameter(parameterIndexH005D3, (long)parms[7]);
                  }
                  if ( (short)parms[1] == 0 )
                  {
                     parameterIndexH005D3 = (short)(parameterIndexH005D3+1);
                     stmt.SetParameter(parameterIndexH005D3, (long)parms[8]);
                  }
                  if ( (short)parms[2] == 0 )
                  {
                     parameterIndexH005D3 = (short)(parameterIndexH005D3+1);
                     stmt.SetParameter(parameterIndexH005D3, (short)parms[9]);
                  }
                  if ( (short)parms[3] == 0 )
                  {
                     parameterIndexH005D3 = (short)(parameterIndexH005D3+1);
                     stmt.SetParameter(parameterIndexH005D3, (short)parms[10]);
                  }
                  if ( (short)parms[4] == 0 )
                  {
                     parameterIndexH005D3 = (short)(parameterIndexH005D3+1);
                     stmt.SetParameter(parameterIndexH005D3, (string)parms[11]);
                  }
                  if ( (short)parms[5] == 0 )
                  {
                     parameterIndexH005D3 = (short)(parameterIndexH005D3+1);
                     stmt.SetParameter(parameterIndexH005D3, (int)parms[12]);
                  }
                  if ( (short)parms[6] == 0 )
                  {
                     parameterIndexH005D3 = (short)(parameterIndexH005D3+1);
                     stmt.SetParameter(parameterIndexH005D3, (DateTime)parms[13]);
                  }
                  break;
               // The count query has the same placeholders as the row queries, so its binding is
               // identical.
               case 2 :
                  short parameterIndexH005D4 = 0;
                  if ( (short)parms[0] == 0 )
                  {
                     parameterIndexH005D4 = (short)(parameterIndexH005D4+1);
                     stmt.SetParameter(parameterIndexH005D4, (long)parms[7]);
                  }
                  if ( (short)parms[1] == 0 )
                  {
                     parameterIndexH005D4 = (short)(parameterIndexH005D4+1);
                     stmt.SetParameter(parameterIndexH005D4, (long)parms[8]);
                  }
                  if ( (short)parms[2] == 0 )
                  {
                     parameterIndexH005D4 = (short)(parameterIndexH005D4+1);
                     stmt.SetParameter(parameterIndexH005D4, (short)parms[9]);
                  }
                  if ( (short)parms[3] == 0 )
                  {
                     parameterIndexH005D4 = (short)(parameterIndexH005D4+1);
                     stmt.SetParameter(parameterIndexH005D4, (short)parms[10]);
                  }
                  if ( (short)parms[4] == 0 )
                  {
                     parameterIndexH005D4 = (short)(parameterIndexH005D4+1);
                     stmt.SetParameter(parameterIndexH005D4, (string)parms[11]);
                  }
                  if ( (short)parms[5] == 0 )
                  {
                     parameterIndexH005D4 = (short)(parameterIndexH005D4+1);
                     stmt.SetParameter(parameterIndexH005D4, (int)parms[12]);
                  }
                  if ( (short)parms[6] == 0 )
                  {
                     parameterIndexH005D4 = (short)(parameterIndexH005D4+1);
                     stmt.SetParameter(parameterIndexH005D4, (DateTime)parms[13]);
                  }
                  break;
         }
      }

   }

}
