using System;
using System.Linq;
using System.Reflection;

namespace SelroTro.ModulBazowy
{
    /// <summary>A loaded ERP module: its assembly, whose forms other modules create by type name.</summary>
    public class CLModul
    {
        private readonly Assembly zestaw;

        public CLModul(Assembly zestaw)
        {
            this.zestaw = zestaw;
        }

        /// <summary>An instance of the module's type of that name, built by the constructor that takes the arguments.</summary>
        public T CreateInstance<T>(string nazwaTypu, object[] argumenty)
        {
            Type typ = zestaw.GetTypes().First(t => t.Name == nazwaTypu);
            return (T)Activator.CreateInstance(typ, argumenty);
        }
    }
}
