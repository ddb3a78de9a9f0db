/*
 * Checks the gx01n2 prompt against a throwaway SQLite database. Each test sets the prompt's filter
 * fields, runs a cursor through the rows helper, and compares the flattened buffers or their
 * count. The seeded lines of company 1 and rejection 10 are numbered 1 to 4. One line of rejection
 * 11 and one of company 2 must never appear. The expected results show type, number and date
 * acting as lower bounds and the series acting as a prefix.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using GeneXus.Programs;
using Microsoft.Data.Sqlite;
using Xunit;
namespace CoBranding.Tests {
   public class gx01n2Tests
   {
      // Runs the prompt's cursor on a new in-memory database made from the shipped schema, with lines of two
      // companies and of two rejections; each row is its buffers' values, in the order of the SELECT.
      private static List<string> rows( gx01n2 prompt ,
                                        int cursor )
      {
         using SqliteConnection connection = new SqliteConnection( "Data Source=:memory:");
         connection.Open( );
         SqliteCommand cmd = connection.CreateCommand( );
         cmd.CommandText = File.ReadAllText( Path.Combine( AppContext.BaseDirectory, "RechazosDGIEECFE.sql")) + "INSERT INTO RechazosDGIEECFE VALUES (1, 10, 4, 112, 'A', 150, '2024-01-20 00:00:00'), (1, 10, 1, 101, 'A', 100, '2024-01-05 00:00:00'), (1, 10, 2, 111, 'AB', 200, '2024-02-10 00:00:00'), (1, 10, 3, 101, 'B', 300, '2024-03-15 00:00:00'), (1, 11, 3, 111, 'A', 500, '2024-05-01 00:00:00'), (2, 10, 3, 111, 'A', 600, '2024-06-01 00:00:00');";
         cmd.ExecuteNonQuery( );
         // execute yields the same buf arrays for every row, so each row is turned into a string
         // inside Select before ToList. Collecting the arrays themselves would leave every entry
         // showing the last row read.
         return prompt.execute( connection, cursor).Select( buf => string.Join( " ", buf.Select( column => ( column is DateTime[] date ) ? date[0].ToString( "yyyy-MM-dd") : ((Array) column).GetValue( 0)))).ToList( );
      }

      [Fact]
      public void ListsTheLinesOfOneRejectionFromTheGivenLineInLineOrder( )
      {
         foreach ( int cursor in new int[] {0, 1} )
         {
            Assert.Equal( new string[] {"10 1 2024-02-10 200 AB 111 2", "10 1 2024-03-15 300 B 101 3", "10 1 2024-01-20 150 A 112 4"}, rows( new gx01n2 {AV11pEmpresaId = 1, AV12pRechazosDGIEEId = 10, AV6cRechazosDGIEELinId = 2}, cursor));
         }
      }

      [Theory]
      [InlineData( 111, "", 0, "", "2 4" )]
      [InlineData( 0, "A", 0, "", "1 2 4" )]
      [InlineData( 0, " ", 0, "", "1 2 3 4" )]
      [InlineData( 0, "", 200, "", "2 3" )]
      [InlineData( 0, "", 0, "2024-01-20", "2 3 4" )]
      public void EachFilterSetNarrowsByItsRuleAndAnEmptyOneNarrowsNothing( int tipo ,
                                                                            string serie ,
                                                                            int nro ,
                                                                            string fecha ,
                                                                            string lines )
      {
         gx01n2 prompt = new gx01n2 {AV11pEmpresaId = 1, AV12pRechazosDGIEEId = 10, AV7cRechazosDGIEELinTipoCFE = (short) tipo, AV8cRechazosDGIEELinSerie = serie, AV9cRechazosDGIEELinNroCFE = nro};
         if ( fecha != "" )
         {
            prompt.AV10cRechazosDGIEELinFechaCFE = DateTime.ParseExact( fecha, "yyyy-MM-dd", CultureInfo.InvariantCulture);
         }
         // The last value of each row is the line id, which comes from the buffer's last slot.
         Assert.Equal( lines, string.Join( " ", rows( prompt, 0).Select( row => row.Split( ' ').Last( ))));
      }

      [Theory]
      [InlineData( 0, "", 4 )]
      [InlineData( 111, "A", 2 )]
      public void CountsTheLinesThatTheListGives( int tipo ,
                                                  string serie ,
                                                  int count )
      {
         gx01n2 prompt = new gx01n2 {AV11pEmpresaId = 1, AV12pRechazosDGIEEId = 10, AV7cRechazosDGIEELinTipoCFE = (short) tipo, AV8cRechazosDGIEELinSerie = serie};
         Assert.Equal( count, rows( prompt, 0).Count);
         Assert.Equal( new string[] {count.ToString( )}, rows( prompt, 2));
      }

   }

}
