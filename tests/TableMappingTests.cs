/*
 * Collects every type in the models assembly that carries [Table], registers each with a
 * DbModelBuilder, and compiles the model into an ObjectContext over an unopened SqlConnection. The
 * tests then read the conceptual and store metadata of that context to check table names, key
 * order, link keys and store-generated settings. The context is built once, lazily, and is shared
 * by every test here and by LinkKey, which the monitoring tests also call.
 */
using CentralManagement.Models;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.Core.Metadata.Edm;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using Xunit;

namespace CentralManagement.Models.Tests
{
    /// <summary>
    /// Builds the Entity Framework 6 model that a caller's DbContext would build from every [Table]
    /// class, with no database: the connection is never opened.
    /// </summary>
    public class TableMappingTests
    {
        /// <summary>
        /// Only classes with [Table] are registered. A model class without it is left out here and
        /// from the expected table list alike.
        /// </summary>
        private static readonly Type[] TableTypes = typeof(RisServerState).Assembly.GetTypes()
            .Where(t => t.GetCustomAttribute<TableAttribute>() != null).ToArray();

        /// <summary>
        /// Lazy builds the model on first use and caches it, so the build cost is paid once. A
        /// build failure surfaces in whichever test reads Metadata first.
        /// </summary>
        private static readonly Lazy<ObjectContext> Context = new Lazy<ObjectContext>(() =>
        {
            var builder = new DbModelBuilder();
            foreach (var type in TableTypes)
            {
                builder.RegisterEntityType(type);
            }
            // Giving the provider name and manifest token lets Build produce the store model
            // without asking a server for its version.
            var model = builder.Build(new DbProviderInfo("System.Data.SqlClient", "2012")).Compile();
            // The connection only supplies the provider type for the context; nothing here opens
            // it.
            return model.CreateObjectContext<ObjectContext>(new SqlConnection());
        });

        private static MetadataWorkspace Metadata => Context.Value.MetadataWorkspace;

        /// <summary>
        /// The key property that the link between two classes reads through, as Class.Property of its
        /// dependent side.
        /// </summary>
        internal static string LinkKey(string from, string to)
        {
            // Sorts both end-type names and the from and to pair, so the one matching association
            // is found in either order. Single throws if no association matches, or if more than
            // one does.
            var constraint = Metadata.GetItems<AssociationType>(DataSpace.CSpace)
                .Single(a => a.AssociationEndMembers.Select(e => ((RefType)e.TypeUsage.EdmType).ElementType.Name).OrderBy(n => n)
                    .SequenceEqual(new[] { from, to }.OrderBy(n => n))).Constraint;
            // The dependent side is the constraint's ToRole, so the result is that class and its
            // single foreign key property, for example
            // RisMonitoringScriptMachine.RisMonitoringScriptKey. An association with no
            // referential constraint gives null.
            return constraint == null ? null : constraint.ToRole.GetEntityType().Name + "." + constraint.ToProperties.Single().Name;
        }

        [Fact]
        public void EveryTableClassMapsToItsTableAndKeyAndCanBeCreated()
        {
            // Table gives the store table name of each entity set, and once both lists are sorted
            // these must equal the [Table] names.
            var tables = Metadata.GetItems<EntityContainer>(DataSpace.SSpace).Single().BaseEntitySets.OfType<EntitySet>().Select(s => s.Table);
            Assert.Equal(TableTypes.Select(t => t.GetCustomAttribute<TableAttribute>().Name).OrderBy(n => n), tables.OrderBy(n => n));

            var createObject = typeof(ObjectContext).GetMethod(nameof(ObjectContext.CreateObject));
            foreach (var type in TableTypes)
            {
                // Key properties are sorted by Column Order, with a missing Column counting as 0.
                // For example, keys with orders 1 and 0 are expected with the order 0 key first,
                // which must match KeyMembers.
                var expectedKey = type.GetProperties().Where(p => p.GetCustomAttribute<KeyAttribute>() != null)
                    .OrderBy(p => p.GetCustomAttribute<ColumnAttribute>()?.Order ?? 0).Select(p => p.Name);
                var entity = Metadata.GetItems<EntityType>(DataSpace.CSpace).Single(e => e.Name == type.Name);
                Assert.Equal(expectedKey, entity.KeyMembers.Select(k => k.Name));
                // CreateObject is generic, so it is bound to each type by reflection, and it must
                // return an instance of that type.
                Assert.IsAssignableFrom(type, createObject.MakeGenericMethod(type).Invoke(Context.Value, null));
            }
        }

        [Fact]
        public void ScriptMachinesLinkThroughRisMonitoringScriptKeyWithNoAddedColumn()
        {
            Assert.Equal("RisMonitoringScriptMachine.RisMonitoringScriptKey", LinkKey(nameof(RisMonitoringSiteScript), nameof(RisMonitoringScriptMachine)));
            var columns = Metadata.GetItems<EntityType>(DataSpace.SSpace).Single(e => e.Name == nameof(RisMonitoringScriptMachine)).Properties.Select(p => p.Name);
            // The sorted store columns must be exactly these three, which means the link adds no
            // extra foreign key column.
            Assert.Equal(new[] { "MachineName", "MonitoringScriptMachineKey", "RisMonitoringScriptKey" }, columns.OrderBy(n => n));
        }

        [Fact]
        public void ThresholdKeyIsStoredAsTheCallerSetsIt()
        {
            var key = Metadata.GetItems<EntityType>(DataSpace.SSpace).Single(e => e.Name == nameof(RisMonitoringThreshold)).KeyMembers.Single();
            // None means the key is stored as the caller sets it, not generated by the database.
            Assert.Equal(StoreGeneratedPattern.None, ((EdmProperty)key).StoreGeneratedPattern);
        }

        [Fact]
        public void TaskScheduleLinksToItsTaskThroughTaskKey()
        {
            Assert.Equal("AppServTaskSchedule.TaskKey", LinkKey(nameof(AppServTaskSchedule), nameof(AppServTask)));
        }
    }
}
