using System;
using System.Reflection;
using System.Runtime.Serialization;

namespace ChurchManager.Library
{
    /// <summary>
    /// 저장된 직렬화 데이터의 어셈블리 버전이 달라도 (프로그램 업데이트 후) 현재 어셈블리의 형식으로 읽는다.
    /// </summary>
    public sealed class AllowAllAssemblyVersionsDeserializationBinder : SerializationBinder
    {
        public override Type BindToType(string assemblyName, string typeName)
        {
            string currentAssembly = Assembly.GetExecutingAssembly().FullName;

            // 이 프로그램의 형식이면 현재 버전의 어셈블리로 바꾸어 찾는다.
            if (new AssemblyName(assemblyName).Name == new AssemblyName(currentAssembly).Name)
            {
                assemblyName = currentAssembly;
            }

            return Type.GetType(string.Format("{0}, {1}", typeName, assemblyName));
        }
    }
}
