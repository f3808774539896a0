/*
 * Command objects that are bound to WinForms clicks or invoked by id. ClickCommand runs its
 * handler only when CanExecute allows, wrapping the sender and parameter in a new context each
 * time. CommandService keeps commands by id, and GlobalInvoke passes the command's Tag as the
 * sender. CommandManager hooks Click and fills an empty Tag with the first control it binds.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DorlaTo.Platform.Core.Command {
    /// <summary>
    /// 命令
    /// </summary>
    public interface ICommand {
        string ID { get; }
        string Text { get; }
        object Tag { get; set; }
        bool CanExecute();
        void Execute(object sender, object parameter);
    }

    /// <summary>
    /// 命令执行时的上下文
    /// </summary>
    public class CommandContext {
        public object CommandParameter { get; set; }
        public object CommandSender { get; set; }
    }

    public class CommandContextEventArgs : EventArgs {
        public ICommand Command { get; set; }
        public CommandContext CommandContext { get; set; }
    }

    /// <summary>
    /// 单击命令
    /// </summary>
    public class ClickCommand : ICommand {
        readonly Func<bool> _canExecute;
        readonly EventHandler<CommandContextEventArgs> _handler;

        public ClickCommand(string id, string text, EventHandler<CommandContextEventArgs> handler)
            : this(id, text, null, handler) {
        }

        public ClickCommand(string id, string text, Func<bool> canExecute, EventHandler<CommandContextEventArgs> handler) {
            ID = id;
            Text = text;
            _canExecute = canExecute;
            _handler = handler;
        }

        public string ID { get; private set; }
        public string Text { get; private set; }
        public object Tag { get; set; }

        public bool CanExecute() {
            // With no predicate the command is always executable.
            return _canExecute == null || _canExecute();
        }

        public void Execute(object sender, object parameter) {
            // A command that is disabled or has no handler is skipped silently, with no error.
            if (_handler == null || !CanExecute()) return;
            _handler(sender, new CommandContextEventArgs {
                Command = this,
                CommandContext = new CommandContext { CommandParameter = parameter, CommandSender = sender }
            });
        }
    }

    /// <summary>
    /// 全局命令的注册表
    /// </summary>
    public class CommandService {
        readonly Dictionary<string, ICommand> _commands = new Dictionary<string, ICommand>();

        public ICommand RegisterCommandID(string id, string text, EventHandler<CommandContextEventArgs> handler, object tag) {
            ICommand command = new ClickCommand(id, text, handler) { Tag = tag };
            // Registering an id that already exists replaces the earlier command, and a null id
            // makes the dictionary throw.
            _commands[id] = command;
            return command;
        }

        public void UnRegisterCommandID(string id) {
            _commands.Remove(id);
        }

        public ICommand FindCommand(string id) {
            ICommand command;
            return _commands.TryGetValue(id, out command) ? command : null;
        }

        /// <summary>
        /// 以参数执行一个已注册的命令
        /// </summary>
        public void GlobalInvoke(string id, string args) {
            ICommand command = FindCommand(id);
            // Unknown ids are ignored. The sender passed is the command's Tag.
            if (command != null) command.Execute(command.Tag, args);
        }
    }

    /// <summary>
    /// 把命令绑定到控件的单击
    /// </summary>
    public class CommandManager {
        public void Bind(ICommand command, Control control) {
            if (command == null || control == null) return;
            // Only an empty Tag is filled, so a command bound to several controls keeps the first
            // one.
            if (command.Tag == null) command.Tag = control;
            // Each Bind adds a handler that is never removed, so binding the same pair twice runs
            // the command twice per click.
            control.Click += (s, e) => command.Execute(control, null);
        }

        public void Bind(ICommand command, ToolStripItem item) {
            if (command == null || item == null) return;
            if (command.Tag == null) command.Tag = item;
            item.Click += (s, e) => command.Execute(item, null);
        }
    }
}
