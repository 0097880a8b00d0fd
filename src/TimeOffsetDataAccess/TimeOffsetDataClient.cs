/*
 * Reads and writes one stored time shift, the minutes column of the time_offset row with id 1.
 * Each call opens its own PostgreSQL connection from the "TimeOffset" connection string and closes
 * it when done. The read fills Response.Value and the write fills Response.Result.
 */
using System.Configuration;
using Npgsql;
using TimeOffsetEntities;

namespace TimeOffsetDataAccess
{
    /// <summary>
    /// Keeps the system time shift, in minutes, in PostgreSQL (schema.sql)
    /// </summary>
    public static class TimeOffsetDataClient
    {
        private static NpgsqlConnection OpenConnection()
        {
            NpgsqlConnection connection = new NpgsqlConnection(ConfigurationManager.ConnectionStrings["TimeOffset"].ConnectionString);
            connection.Open();
            return connection;
        }

        public static Response GetSystemTimeShift()
        {
            using (NpgsqlConnection connection = OpenConnection())
            using (NpgsqlCommand command = new NpgsqlCommand("SELECT minutes FROM time_offset WHERE id = 1", connection))
            {
                Response response = new Response();
                // The scalar is unboxed straight to decimal, so a row with id 1 must exist and
                // hold a value.
                response.Value = (decimal)command.ExecuteScalar();
                return response;
            }
        }

        public static Response UpdateTimeShift(decimal value)
        {
            using (NpgsqlConnection connection = OpenConnection())
            using (NpgsqlCommand command = new NpgsqlCommand("UPDATE time_offset SET minutes = @minutes WHERE id = 1", connection))
            {
                command.Parameters.AddWithValue("minutes", value);
                Response response = new Response();
                // Result is true only when exactly one row changed; with no id 1 row nothing is
                // inserted and Result is false.
                response.Result = command.ExecuteNonQuery() == 1;
                return response;
            }
        }
    }
}
