/*
 * Stores and loads a settings object as a binary-serialized blob in the CODE_DEFINE row whose
 * CD_CODE is 'NT2CONINFO', in a Firebird database. Each call gets a connection from the held
 * DbConnectorHelper, runs its commands in one transaction, and disposes the connection in a
 * finally block. Loading reads the blob and deserializes it through a binder that admits only a
 * fixed set of types. If the row is missing, loading inserts an empty row. Saving first calls the
 * load method so that the row exists, then serializes the object and writes it with an UPDATE.
 */
using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace ChurchManager
{
    internal class DbCmdHelper_CodeDefine
    {
        /// <summary>
        /// Supplies the connection returned by fGetSqlConnion and the databaseServerType value that
        /// is passed to CommUtility. Both data methods dispose the connection they receive, so
        /// every call depends on the helper handing out a usable connection again.
        /// </summary>
        private DbConnectorHelper dbConDataHelper = null;

        public DbCmdHelper_CodeDefine(DbConnectorHelper argSystemDbConHelper)
        {
            this.dbConDataHelper = argSystemDbConHelper;
        }

        protected internal DbConnectorHelper DbConDataHelper { get { return dbConDataHelper; } set { dbConDataHelper = value; } }

        /// <summary>
        /// Limits which types the deserializer in fSystem_Db_ConnectionInfo_Select may create.
        /// </summary>
        private sealed class ConnectionInfoBinder : System.Runtime.Serialization.SerializationBinder
        {
            private static readonly System.Reflection.Assembly OwnAssembly = typeof(SystemDbConnectorInfomation).Assembly;

            /// <summary>
            /// The assemblyName argument is ignored. The name is looked up first in the assembly
            /// that defines SystemDbConnectorInfomation, then in the core library. A name found in
            /// neither, or a type that IsAllowed rejects, throws SerializationException, which
            /// aborts Deserialize.
            /// </summary>
            public override Type BindToType(string assemblyName, string typeName)
            {
                Type t = OwnAssembly.GetType(typeName) ?? typeof(object).Assembly.GetType(typeName);
                if (t == null || !IsAllowed(t))
                {
                    throw new System.Runtime.Serialization.SerializationException("허용되지 않은 형식입니다: " + typeName);
                }
                return t;
            }

            /// <summary>
            /// Delegates are tested before the own-assembly rule, so even delegate types declared
            /// in this assembly are refused. Arrays are judged by their element type, and generic
            /// collections by every type argument, recursively. For example, Dictionary&lt;string,
            /// Guid[]&gt; passes, while Dictionary&lt;string, Action&gt; fails on Action. Any other
            /// framework type returns false.
            /// </summary>
            private static bool IsAllowed(Type t)
            {
                if (t.IsArray) return IsAllowed(t.GetElementType());
                if (typeof(Delegate).IsAssignableFrom(t)) return false;
                if (t.Assembly == OwnAssembly) return true;
                if (t.IsPrimitive || t.IsEnum || t == typeof(string) || t == typeof(decimal) || t == typeof(DateTime) || t == typeof(TimeSpan) || t == typeof(Guid)) return true;
                if (t.IsGenericType && t.Namespace == "System.Collections.Generic")
                {
                    foreach (Type arg in t.GetGenericArguments())
                    {
                        if (!IsAllowed(arg)) return false;
                    }
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Returns the helper's connection unopened by this method; the caller owns it and must
        /// close and dispose it.
        /// </summary>
        protected internal System.Data.IDbConnection fCmsGetFbConnection()
        {
            return this.dbConDataHelper.fGetSqlConnion();
        }

        /// <summary>
        /// Returns null when the row is missing or its CD_ADD_BOB3 value is null or DBNull. Query
        /// and insert failures roll back and are rethrown with the prefixed message.
        /// Deserialization runs after the try block, so its errors reach the caller unwrapped.
        /// </summary>
        protected internal SystemDbConnectorInfomation fSystem_Db_ConnectionInfo_Select()
        {
            FirebirdSql.Data.FirebirdClient.FbConnection mSystem_DbConnect = (this.dbConDataHelper.fGetSqlConnion() as FirebirdSql.Data.FirebirdClient.FbConnection);

#region String - Select

            FirebirdSql.Data.FirebirdClient.FbCommand mCommand_mCmsSelect = mSystem_DbConnect.CreateCommand();
            mCommand_mCmsSelect.CommandType = System.Data.CommandType.Text;
            mCommand_mCmsSelect.CommandText = " SELECT CD_ADD_BOB1, CD_ADD_BOB3 FROM CODE_DEFINE WHERE ( CD_CODE = 'NT2CONINFO' ) ";

            // Runs only when the select finds no row. It creates the NT2CONINFO row with both blob
            // columns null, so this call still returns null, but the update method then has a row
            // to target.
            FirebirdSql.Data.FirebirdClient.FbCommand mCommand_mCmsInsert = mSystem_DbConnect.CreateCommand();
            mCommand_mCmsInsert.CommandType = System.Data.CommandType.Text;
            mCommand_mCmsInsert.CommandText = "INSERT INTO CODE_DEFINE (CD_CODE, CD_TEXT, CD_VALUE, CD_COMMENT, CD_USED, CD_ADD_BOB1, CD_ADD_BOB3) VALUES ( 'NT2CONINFO', '0', null, 'NT접속정보', 1, null, null ) ";


#endregion

            object objValue = null;

            try
            {
                CommUtility.fClose_mSystem_DbConnect(mSystem_DbConnect, this.dbConDataHelper.databaseServerType);
                FirebirdSql.Data.FirebirdClient.FbTransaction vTransaction_mCmsSelect = mSystem_DbConnect.BeginTransaction();



                mCommand_mCmsSelect.Transaction = vTransaction_mCmsSelect;
                // Both commands share one transaction, so the select and a following insert commit
                // or roll back together.
                mCommand_mCmsInsert.Transaction = vTransaction_mCmsSelect;

                try
                {

                    FirebirdSql.Data.FirebirdClient.FbDataReader mReader_mCmsSelect = mCommand_mCmsSelect.ExecuteReader();

                    // Only the first matching row is read, and CD_ADD_BOB3 is the value
                    // deserialized below.
                    if (mReader_mCmsSelect.Read())
                    {
                        object val = mReader_mCmsSelect["CD_ADD_BOB1"];
                        objValue = mReader_mCmsSelect["CD_ADD_BOB3"];
                    }
                    else
                    {
                        // The reader is closed before the insert runs on the same connection and
                        // transaction.
                        mReader_mCmsSelect.Close();
                        mCommand_mCmsInsert.ExecuteNonQuery();
                    }

                    vTransaction_mCmsSelect.Commit();

                    if (!mReader_mCmsSelect.IsClosed)
                    {
                        mReader_mCmsSelect.Close();
                        mReader_mCmsSelect.Dispose();
                        mReader_mCmsSelect = null;
                    }

                }
                catch (Exception ex)
                {
                    vTransaction_mCmsSelect.Rollback();
                    // The outer catch adds its prefix to this message, so the caller sees the
                    // prefix plus the original text, with the original error in the InnerException
                    // chain.
                    throw new Exception(ex.Message, ex);
                }
            }

            catch (Exception ex)
            {
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + ex.Message, ex);
            }

            finally
            {

                if(mCommand_mCmsSelect != null)
                {
                    mCommand_mCmsSelect.Dispose();
                    mCommand_mCmsSelect = null;
                }

                if(mSystem_DbConnect != null)
                {
                    if (System.Data.ConnectionState.Closed != mSystem_DbConnect.State) mSystem_DbConnect.Close();
                    mSystem_DbConnect.Dispose();
                    mSystem_DbConnect = null;
                }
            }

            SystemDbConnectorInfomation vSystemDbConnectorInfomation = null;

            // For a byte[] value, ToString returns the type name, so the whitespace test passes
            // for any stored blob. The cast below expects the column to arrive as a byte array.
            if (objValue != null && objValue != System.DBNull.Value && string.IsNullOrWhiteSpace(objValue.ToString()) == false)
            {
                BinaryFormatter DeFormatter = new BinaryFormatter();
                DeFormatter.Binder = new ConnectionInfoBinder();

                using (MemoryStream ms = new MemoryStream((byte[])objValue))
                {
                    // Throws InvalidCastException if the stored root object is some other allowed
                    // type.
                    vSystemDbConnectorInfomation = (SystemDbConnectorInfomation)DeFormatter.Deserialize(ms);
                }
            }

            return vSystemDbConnectorInfomation;
        }


        protected internal int fSystem_Db_ConnectionInfo_Update(SystemDbConnectorInfomation argDbConnectorInfo)
        {
            // The result is discarded. The call matters because it inserts the row when it is
            // missing, so the UPDATE below finds it. It also runs before the null check, so a
            // stored blob that fails to deserialize stops the save.
            this.fSystem_Db_ConnectionInfo_Select(); // 필드 보강하는 처리

            if (argDbConnectorInfo == null)
            {
                throw new Exception("데이터가 잘못되었습니다.");
            }

            byte[] newByteValue = null;

            BinaryFormatter SerFormatter = new BinaryFormatter();
            SerFormatter.Binder = new ChurchManager.Library.AllowAllAssemblyVersionsDeserializationBinder();
            using (MemoryStream ms = new MemoryStream())
            {
                SerFormatter.Serialize(ms, argDbConnectorInfo);
                newByteValue = ms.ToArray();
            }

            int rowAffects = -1;

            FirebirdSql.Data.FirebirdClient.FbConnection mSystem_DbConnect = (this.dbConDataHelper.fGetSqlConnion() as FirebirdSql.Data.FirebirdClient.FbConnection);
            FirebirdSql.Data.FirebirdClient.FbCommand mCommand_mCmsSelect = mSystem_DbConnect.CreateCommand();
            mCommand_mCmsSelect.CommandType = System.Data.CommandType.Text;
            // Every save sets CD_ADD_BOB1 to null and puts the serialized bytes in CD_ADD_BOB3.
            mCommand_mCmsSelect.CommandText = " UPDATE CODE_DEFINE SET CD_ADD_BOB1 = @CD_ADD_BOB1, CD_ADD_BOB3 = @CD_ADD_BOB3 WHERE ( CD_CODE = 'NT2CONINFO' ) ";
            mCommand_mCmsSelect.Parameters.Add("@CD_ADD_BOB1", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar);
            mCommand_mCmsSelect.Parameters.Add("@CD_ADD_BOB3", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar);
            mCommand_mCmsSelect.Parameters["@CD_ADD_BOB1"].Value = null;
            mCommand_mCmsSelect.Parameters["@CD_ADD_BOB3"].Value = newByteValue;

            try
            {
                CommUtility.fClose_mSystem_DbConnect(mSystem_DbConnect, this.dbConDataHelper.databaseServerType);
                FirebirdSql.Data.FirebirdClient.FbTransaction vTransaction_mCmsSelect = mSystem_DbConnect.BeginTransaction();
                mCommand_mCmsSelect.Transaction = vTransaction_mCmsSelect;

                try
                {
                    rowAffects = mCommand_mCmsSelect.ExecuteNonQuery();
                    // Zero affected rows throws inside the inner try, so the transaction rolls
                    // back and the outer catch adds its prefix.
                    if(rowAffects == 0)
                    {
                        throw new Exception("접속정보를 저장할수 없습니다. [NT:200]");
                    }

                    vTransaction_mCmsSelect.Commit();

                }
                catch (Exception ex)
                {
                    vTransaction_mCmsSelect.Rollback();
                    throw new Exception(ex.Message, ex);
                }

            }

            catch (Exception ex)
            {
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + ex.Message, ex);
            }

            finally
            {

                if(mCommand_mCmsSelect != null)
                {
                    mCommand_mCmsSelect.Dispose();
                    mCommand_mCmsSelect = null;
                }

                if(mSystem_DbConnect != null)
                {
                    if (System.Data.ConnectionState.Closed != mSystem_DbConnect.State) mSystem_DbConnect.Close();
                    mSystem_DbConnect.Dispose();
                    mSystem_DbConnect = null;
                }
            }

            return rowAffects;
        }
    }
}
