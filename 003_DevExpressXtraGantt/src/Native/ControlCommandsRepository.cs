/*
 * Base for per-control command lookup: a derived class fills a dictionary from id to command in
 * RegisterCommands, which the constructor calls, and callers fetch commands by id.
 */
using System;
using System.Collections.Generic;
using DevExpress.Utils.Commands;
namespace DevExpress.XtraGantt.Native {
    abstract class ControlCommandsRepository<TControl, TCommand, TCommandId> where TCommand : Command where TCommandId : struct {
        readonly Dictionary<TCommandId, TCommand> commands;
        public ControlCommandsRepository(TControl control) {
            Control = control;
            commands = new Dictionary<TCommandId, TCommand>();
            // Runs the override from the base constructor after Control is set but before any
            // derived constructor body, so overrides may use Control but not state a derived
            // constructor assigns.
            RegisterCommands();
        }
        protected TControl Control { get; private set; }
        public TCommand GetCommand(TCommandId id) {
            TCommand command;
            if(commands.TryGetValue(id, out command)) {
                return command;
            }
            // An id never registered, or removed, throws ArgumentException instead of returning
            // null.
            throw new ArgumentException("id");
        }
        protected abstract void RegisterCommands();
        protected virtual void UnregisterCommands() {
            commands.Clear();
        }
        protected void RegisterCommand(TCommandId id, TCommand command) {
            // Indexer assignment replaces any command already stored under the same id.
            commands[id] = command;
        }
        protected void UnregisterCommand(TCommandId id) {
            commands.Remove(id);
        }
    }
}
