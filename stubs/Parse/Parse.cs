// Stand-in for the Parse SDK (a game's server; namespace Parse): ParseObject, ParseQuery and
// ParseAnalytics, only the members the game calls. No server is reached. Objects are saved into an
// in-memory store (ParseStore), one list of rows per class name; a save stores a copy of the
// object's fields at that moment: a new object gets an ObjectId and a new row, an object that has
// an ObjectId writes its keys over its row. Queries read that store and hand back fresh copies.
// Every call finishes before it returns and gives back an already finished Task, so the game's
// ContinueWith callbacks run on the thread pool, as with the real SDK. FirstAsync faults when no
// row matches. Tests read what was saved with ParseStore.Rows(className) and empty it with
// ParseStore.Clear(); tracked analytics events are in ParseAnalytics.Events.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Parse
{
    public class ParseObject
    {
        readonly Dictionary<string, object> fields = new Dictionary<string, object>();

        public ParseObject(string className)
        {
            ClassName = className;
        }

        public string ClassName { get; }

        /// <summary>Null until the first save stores the object.</summary>
        public string ObjectId { get; internal set; }

        /// <summary>A key that was never set throws KeyNotFoundException.</summary>
        public object this[string key]
        {
            get { lock (fields) return fields[key]; }
            set { lock (fields) fields[key] = value; }
        }

        public Task SaveAsync()
        {
            try
            {
                ParseStore.Save(this);
                return Task.CompletedTask;
            }
            catch (Exception e)
            {
                return Task.FromException(e);
            }
        }

        public static ParseQuery GetQuery(string className) => new ParseQuery(className, new KeyValuePair<string, object>[0]);

        internal Dictionary<string, object> CopyFields()
        {
            lock (fields) return new Dictionary<string, object>(fields);
        }

        internal static ParseObject FromRow(string className, string objectId, Dictionary<string, object> row)
        {
            var copy = new ParseObject(className) { ObjectId = objectId };
            foreach (KeyValuePair<string, object> field in row) copy.fields[field.Key] = field.Value;
            return copy;
        }
    }

    /// <summary>A query on one class; each Where call gives a new query with one more condition.</summary>
    public class ParseQuery
    {
        readonly string className;
        readonly KeyValuePair<string, object>[] conditions;

        internal ParseQuery(string className, KeyValuePair<string, object>[] conditions)
        {
            this.className = className;
            this.conditions = conditions;
        }

        public ParseQuery WhereEqualTo(string key, object value)
            => new ParseQuery(className, conditions.Append(new KeyValuePair<string, object>(key, value)).ToArray());

        /// <summary>The first matching row in save order; faults when none matches.</summary>
        public Task<ParseObject> FirstAsync()
        {
            ParseObject found = ParseStore.FindFirst(className, conditions);
            if (found == null)
                return Task.FromException<ParseObject>(new InvalidOperationException(
                    "No " + className + " object matches the query."));
            return Task.FromResult(found);
        }
    }

    public static class ParseAnalytics
    {
        /// <summary>Every tracked event: its name and a copy of its dimensions.</summary>
        public static List<KeyValuePair<string, Dictionary<string, string>>> Events { get; } =
            new List<KeyValuePair<string, Dictionary<string, string>>>();

        public static Task TrackEventAsync(string name, IDictionary<string, string> dimensions)
        {
            lock (Events)
                Events.Add(new KeyValuePair<string, Dictionary<string, string>>(name,
                    dimensions == null ? new Dictionary<string, string>() : new Dictionary<string, string>(dimensions)));
            return Task.CompletedTask;
        }
    }

    /// <summary>
    /// The in-memory server: per class name, the saved rows in the order they were first saved.
    /// Not part of the SDK; it is what tests read back.
    /// </summary>
    public static class ParseStore
    {
        class Row
        {
            public string ObjectId;
            public Dictionary<string, object> Fields;
        }

        static readonly Dictionary<string, List<Row>> classes = new Dictionary<string, List<Row>>();
        static int nextId;

        /// <summary>Copies of the rows saved under className (empty if none), in save order.</summary>
        public static IReadOnlyList<ParseObject> Rows(string className)
        {
            lock (classes)
            {
                if (!classes.TryGetValue(className, out List<Row> rows)) return new ParseObject[0];
                return rows.Select(r => ParseObject.FromRow(className, r.ObjectId, r.Fields)).ToList();
            }
        }

        /// <summary>Forgets every saved row and analytics event.</summary>
        public static void Clear()
        {
            lock (classes) classes.Clear();
            lock (ParseAnalytics.Events) ParseAnalytics.Events.Clear();
        }

        internal static void Save(ParseObject obj)
        {
            Dictionary<string, object> fields = obj.CopyFields();
            lock (classes)
            {
                if (!classes.TryGetValue(obj.ClassName, out List<Row> rows))
                    classes[obj.ClassName] = rows = new List<Row>();
                if (obj.ObjectId == null)
                {
                    string id = "obj" + (++nextId).ToString("D7");
                    rows.Add(new Row { ObjectId = id, Fields = fields });
                    obj.ObjectId = id;
                    return;
                }
                Row row = rows.FirstOrDefault(r => r.ObjectId == obj.ObjectId);
                if (row == null)
                    throw new InvalidOperationException("No " + obj.ClassName + " object has id " + obj.ObjectId + ".");
                // The row takes the object's fields; keys the row had and the object lacks are kept.
                foreach (KeyValuePair<string, object> field in fields) row.Fields[field.Key] = field.Value;
            }
        }

        internal static ParseObject FindFirst(string className, KeyValuePair<string, object>[] conditions)
        {
            lock (classes)
            {
                if (!classes.TryGetValue(className, out List<Row> rows)) return null;
                Row match = rows.FirstOrDefault(r => conditions.All(c =>
                    r.Fields.TryGetValue(c.Key, out object v) && Equals(v, c.Value)));
                return match == null ? null : ParseObject.FromRow(className, match.ObjectId, match.Fields);
            }
        }
    }
}
