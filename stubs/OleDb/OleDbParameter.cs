// Stand-in for System.Data.OleDb.OleDbParameter and OleDbType (Mono's OleDb throws
// NotImplementedException). Compiled into the app so it shadows the framework types (CS0436).
// As with Jet, the name is not used for binding: parameters bind by position.
using System;
using System.Data;

namespace System.Data.OleDb
{
    public enum OleDbType
    {
        Integer = 3,
        Date = 7,
        VarChar = 200,
        LongVarChar = 201,
        VarWChar = 202,
        VarBinary = 204
    }

    public sealed class OleDbParameter : IDataParameter
    {
        public OleDbParameter(string strParameterName, OleDbType enmType)
        {
            ParameterName = strParameterName;
            OleDbType = enmType;
        }

        public OleDbParameter(string strParameterName, object objValue)
        {
            ParameterName = strParameterName;
            Value = objValue;
        }

        public OleDbType OleDbType { get; set; }
        public DbType DbType { get; set; }
        public ParameterDirection Direction { get; set; }
        public bool IsNullable { get { return true; } }
        public string ParameterName { get; set; }
        public string SourceColumn { get; set; }
        public DataRowVersion SourceVersion { get; set; }
        public object Value { get; set; }
    }
}
