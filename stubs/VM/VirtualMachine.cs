// Заглушка (stand-in): заменяет сборку VM виртуальной машины Guardant (Guardant Software Licensing Kit),
// в которой исполняется защищённый лицензией код. Защищённого кода здесь нет: каждый внедрённый метод
// отказывает (возвращает значение по умолчанию: false, null), поэтому проверка лицензии не проходит никогда.
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;

namespace VM
{
    public class VirtualMachine
    {
        private VirtualMachine()
        {
        }

        /// <summary>
        /// Машина для хранилища защищённого кода (в оригинале — нативная библиотека storageName)
        /// </summary>
        public static VirtualMachine GetVM(string storageName)
        {
            return new VirtualMachine();
        }

        /// <summary>
        /// Делегат защищённого метода methodId. Тип делегата берётся, как у Guardant, из полей-заглушек
        /// вложенного класса Module.Invader защищаемой сборки. Делегат всегда отказывает.
        /// </summary>
        public object Inject(string methodId)
        {
            Type invader = AppDomain.CurrentDomain.GetAssemblies()
                .Select(a => a.GetType("Module+Invader", false))
                .FirstOrDefault(t => t != null);
            if (invader == null)
            {
                throw new InvalidOperationException("VM: не найден Module.Invader для метода " + methodId);
            }

            Type delegateType = invader.GetFields(BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public)
                .Select(f => f.FieldType)
                .Single(t => typeof(Delegate).IsAssignableFrom(t));
            MethodInfo invoke = delegateType.GetMethod("Invoke");
            ParameterExpression[] parameters = invoke.GetParameters()
                .Select(p => Expression.Parameter(p.ParameterType, p.Name))
                .ToArray();
            return Expression.Lambda(delegateType, Expression.Default(invoke.ReturnType), parameters).Compile();
        }
    }
}
