/*
 * Maps a row of tTask, one task an executor took, onto a TableObject, pairing each column of the
 * table with one property.
 */
using System;

namespace Draderel.Common.Database.Unicorn
{
    /// <summary>
    ///     A task a task executor took.
    /// </summary>
    public class UTask : TableObject
    {
        public override string TableName => "tTask";

        public override bool AutoIncrement => true;

        public string Executor { get; set; }

        public string Name { get; set; }

        public DateTime Created { get; set; }

        protected override void RegisterColumns()
        {
            // The key column kTask fills the inherited Id property; the other three columns fill
            // the properties declared above.
            RegisterColumn("kTask", "Id");
            RegisterColumn("cExecutor", "Executor");
            RegisterColumn("cTask", "Name");
            RegisterColumn("dCreated", "Created");
        }
    }
}
