/*
 * Tests three things: extension methods that write a SqlParameter's value as SQL text, extension
 * methods that read yes and no words as booleans, and CommonProps' connection handout. For the
 * handout, CreateConnection runs before GetConnection, and every connection taken is given back
 * with ReleaseConnection.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using jalneTix.App_Data;
using Xunit;

namespace Tests.View.Foundation
{
    /// <summary>
    /// Connection's own rules; its first use reads Setting.xml beside the tests (127.0.0.1) and
    /// opens nothing.
    /// </summary>
    public class ConnectionTests
    {
        [Fact]
        public void ParameterValueForSQL_QuotesText_WritesBitsAsDigits_AndNumbersBare()
        {
            // A single quote inside text is doubled and the whole value is wrapped in quotes, so
            // O'Brien becomes 'O''Brien'.
            Assert.Equal("'O''Brien'", new SqlParameter("@Name", SqlDbType.NVarChar) { Value = "O'Brien" }.ParameterValueForSQL());
            // A text parameter with no value leaves nothing after "=".
            Assert.Equal("", new SqlParameter("@Name", SqlDbType.NVarChar).ParameterValueForSQL());
            // A Bit parameter holding the word Yes comes out as the digit 1.
            Assert.Equal("1", new SqlParameter("@IsActive", SqlDbType.Bit) { Value = "Yes" }.ParameterValueForSQL());
            // A BigInt value is written bare, with no quotes and no digit grouping.
            Assert.Equal("1250", new SqlParameter("@Price", SqlDbType.BigInt) { Value = 1250L }.ParameterValueForSQL());
        }

        [Fact]
        public void ToBooleanOrDefault_ReadsYesAndNoWords_ElseGivesTheDefault()
        {
            // OK reads as true even against a false default, and n reads as false against a true
            // one.
            Assert.True("OK".ToBooleanOrDefault(false));
            Assert.False("n".ToBooleanOrDefault(true));
            // Neither a listed word nor a boolean.
            Assert.True("1".ToBooleanOrDefault(true));
            Assert.True(((object)null).ToBooleanOrDefault(true));
        }

        [Fact]
        public void GetConnection_HandsOutAPooledConnectionToOneCallerAtATime()
        {
            CommonProps.CreateConnection();
            // Both connections are held at once before either is released, so getting a second,
            // different object shows the first stays with one caller.
            var first = CommonProps.GetConnection();
            var second = CommonProps.GetConnection();
            // Release runs in finally, so a failed assertion still hands both connections back for
            // later tests.
            try { Assert.NotSame(first, second); }
            finally { CommonProps.ReleaseConnection(first); CommonProps.ReleaseConnection(second); }
        }
    }
}
