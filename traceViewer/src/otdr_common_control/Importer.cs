/*
 * Uses MEF to fill objects with every MsgBase export found in the executing assembly. Calling Run
 * creates those instances, and that is when their constructors run.
 */
using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Hosting;
using System.Collections.Generic;
using System.Reflection;
using otdr_common_control.Msg;

namespace otdr_common_control
{
    public class Importer
    {

        [ImportMany(typeof(MsgBase))]
        private IEnumerable<MsgBase> objects { get; set; }

        public void Run()
        {
            var catalog = new AssemblyCatalog(Assembly.GetExecutingAssembly());
            var container = new CompositionContainer(catalog);

            AttributedModelServices.ComposeParts(container, this);
        }
    }
}
