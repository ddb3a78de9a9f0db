// The start: the part of the prompt gx01n2 and of the GeneXus runtime that calls gx01n2__default, on a
// SQLite database in place of SQL Server.
using System;
using System.Collections.Generic;
using System.Globalization;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using Microsoft.Data.Sqlite;
namespace GeneXus.Programs {
   public class gx01n2
   {
      public long AV11pEmpresaId ;
      public long AV12pRechazosDGIEEId ;
      public short AV6cRechazosDGIEELinId ;
      public short AV7cRechazosDGIEELinTipoCFE ;
      public string AV8cRechazosDGIEELinSerie = "" ;
      public int AV9cRechazosDGIEELinNroCFE ;
      public DateTime AV10cRechazosDGIEELinFechaCFE ;

      // Runs cursor 0 or 1 (the lines) or 2 (their count) of gx01n2__default; each row is handed on in its buffers.
      public IEnumerable<Object[]> execute( SqliteConnection connection ,
                                            int cursor )
      {
         // The series with trailing blanks trimmed, then padded with '%' to two characters. "" or
         // " " gives "%%", which is the empty filter. "A" gives "A%". "AB" and anything longer is
         // left unchanged, with no '%' added.
         string lV8cRechazosDGIEELinSerie = StringUtil.RTrim( AV8cRechazosDGIEELinSerie).PadRight( 2, '%');
         // Cursor 2 fills one int, the count. The others fill seven one-element arrays, of which
         // Main reads indexes 2 to 6 as date, number, series, type and line id.
         Object[] buf = ( cursor == 2 ) ? new Object[] {new int[1]} : new Object[] {new long[1], new long[1], new DateTime[1], new int[1], new string[1], new short[1], new short[1]};
         // The cursor must be 0, 1 or 2. Any other index throws.
         ForEachCursor forEachCursor = (ForEachCursor)new gx01n2__default().getCursors( )[cursor];
         /* The attributes' values (the fifth to eighth and the last two) are not read by the conditions. */
         return forEachCursor.execute( connection, cursor, new Object[] {AV7cRechazosDGIEELinTipoCFE, AV8cRechazosDGIEELinSerie, AV9cRechazosDGIEELinNroCFE, AV10cRechazosDGIEELinFechaCFE, (short)0, "", 0, DateTime.MinValue, AV11pEmpresaId, AV12pRechazosDGIEEId, AV6cRechazosDGIEELinId, 0L, 0L}, new Object[] {AV11pEmpresaId, AV12pRechazosDGIEEId, AV6cRechazosDGIEELinId, AV7cRechazosDGIEELinTipoCFE, lV8cRechazosDGIEELinSerie, AV9cRechazosDGIEELinNroCFE, AV10cRechazosDGIEELinFechaCFE}, buf);
      }

      public static void Main( string[] args )
      {
         // Fewer than three arguments prints the usage line and exits with code 2.
         if ( args.Length < 3 )
         {
            Console.Error.WriteLine( "usage: <database file> <EmpresaId> <RechazosDGIEEId> [<from line> [<type> [<series> [<number> [<date yyyy-MM-dd>]]]]]");
            Environment.Exit( 2);
         }
         /* An argument left out, or given as 0 or "", is an empty filter. */
         string arg( int i ) => ( i < args.Length && args[i] != "" ) ? args[i] : "0";
         gx01n2 prompt = new gx01n2();
         prompt.AV11pEmpresaId = long.Parse( args[1]);
         prompt.AV12pRechazosDGIEEId = long.Parse( args[2]);
         // A line id outside the short range throws OverflowException.
         prompt.AV6cRechazosDGIEELinId = short.Parse( arg( 3));
         prompt.AV7cRechazosDGIEELinTipoCFE = short.Parse( arg( 4));
         // A series of "0" reads as empty, so "0" itself cannot be searched for.
         prompt.AV8cRechazosDGIEELinSerie = ( arg( 5) == "0" ) ? "" : arg( 5);
         prompt.AV9cRechazosDGIEELinNroCFE = int.Parse( arg( 6));
         // DateTime.MinValue stands for no date filter.
         prompt.AV10cRechazosDGIEELinFechaCFE = ( arg( 7) == "0" ) ? DateTime.MinValue : DateTime.ParseExact( arg( 7), "yyyy-MM-dd", CultureInfo.InvariantCulture);
         using SqliteConnection connection = new SqliteConnection( "Data Source=" + args[0]);
         connection.Open( );
         foreach ( Object[] buf in prompt.execute( connection, 0) )
         {
            // The same buffers are refilled for every row, so each row is printed before the next
            // is read.
            Console.WriteLine( ((short[]) buf[6])[0] + "\t" + ((short[]) buf[5])[0] + "\t" + ((string[]) buf[4])[0] + "\t" + ((int[]) buf[3])[0] + "\t" + ((DateTime[]) buf[2])[0].ToString( "yyyy-MM-dd"));
         }
         foreach ( Object[] buf in prompt.execute( connection, 2) )
         {
            Console.WriteLine( "Count: " + ((int[]) buf[0])[0]);
         }
      }

   }

}
