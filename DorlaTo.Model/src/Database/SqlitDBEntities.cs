/*
 * An Entity Framework object context whose default container is named "SqlitDBEntities"; every
 * constructor turns on lazy loading, so related entities are fetched when a navigation property is
 * first read. Each entity set is exposed as a property that calls CreateObjectSet on first read
 * and caches the result in its private field for the life of the context. The AddTo methods put a
 * new entity into the named set in the Added state, and nothing is written until SaveChanges.
 * Every set name is passed as a string, so it must match the container's entity set name exactly
 * or the call fails at run time.
 */
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Data.EntityClient;
using EmitMapper;

namespace DorlaTo.Model.Database
{
    public class SqlitDBEntities : ObjectContext
    {
        #region 构造函数
        /// <summary>
        /// The "name=" form looks up a connection string of that name in the application
        /// configuration; if no such entry exists, building the connection fails and so does this
        /// constructor.
        /// </summary>
        public SqlitDBEntities()
            : base("name=SqlitDBEntities", "SqlitDBEntities")
        {
            // Lazy loading is set here and in both other constructors, so it is on whichever path
            // builds the context; with it off, related data would have to be loaded explicitly.
            this.ContextOptions.LazyLoadingEnabled = true;
        }
    
        /// <summary>
        /// Accepts either a full entity connection string, carrying metadata, provider and provider
        /// connection string, or the "name=" form; the default container name stays fixed either
        /// way.
        /// </summary>
        public SqlitDBEntities(string connectionString)
            : base(connectionString, "SqlitDBEntities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }
    
        /// <summary>
        /// Takes an already built EntityConnection, such as the wrapped one ExtendedSqlitDBEntities
        /// supplies, so a provider wrapper can sit between the context and the database.
        /// </summary>
        public SqlitDBEntities(EntityConnection connection)
            : base(connection, "SqlitDBEntities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }
        #endregion

        #region ObjectSet 属性
        /// <summary>
        /// Backing field stays null until app_class is first read; the getter below fills it, and
        /// later reads return the same ObjectSet.
        /// </summary>
        private ObjectSet<app_class> _app_class;
        public ObjectSet<app_class> app_class
        {
            // The ?? check takes no lock, which matches ObjectContext itself not being
            // thread-safe; each context is meant to be used from one thread.
            get  {  return _app_class  ?? (_app_class = CreateObjectSet<app_class>("app_class"));  }
        }
    
        private ObjectSet<app_user> _app_user;
        public ObjectSet<app_user> app_user
        {
            get  {  return _app_user  ?? (_app_user = CreateObjectSet<app_user>("app_user"));  }
        }
    
        private ObjectSet<app_user_config> _app_user_config;
        public ObjectSet<app_user_config> app_user_config
        {
            get  {  return _app_user_config  ?? (_app_user_config = CreateObjectSet<app_user_config>("app_user_config"));  }
        }
    
        private ObjectSet<book_mark> _book_mark;
        public ObjectSet<book_mark> book_mark
        {
            get  {  return _book_mark  ?? (_book_mark = CreateObjectSet<book_mark>("book_mark"));  }
        }
    
        private ObjectSet<browserhistory> _browserhistory;
        public ObjectSet<browserhistory> browserhistory
        {
            // The string argument names the entity set, not the CLR type; CreateObjectSet throws
            // if the container has no set by that name, and only on first read, not at
            // construction.
            get  {  return _browserhistory  ?? (_browserhistory = CreateObjectSet<browserhistory>("browserhistory"));  }
        }
    
        private ObjectSet<commidity> _commidity;
        public ObjectSet<commidity> commidity
        {
            get  {  return _commidity  ?? (_commidity = CreateObjectSet<commidity>("commidity"));  }
        }
    
        private ObjectSet<commidity_book> _commidity_book;
        public ObjectSet<commidity_book> commidity_book
        {
            get  {  return _commidity_book  ?? (_commidity_book = CreateObjectSet<commidity_book>("commidity_book"));  }
        }
    
        private ObjectSet<commidity_res_treasure> _commidity_res_treasure;
        public ObjectSet<commidity_res_treasure> commidity_res_treasure
        {
            get  {  return _commidity_res_treasure  ?? (_commidity_res_treasure = CreateObjectSet<commidity_res_treasure>("commidity_res_treasure"));  }
        }
    
        private ObjectSet<downloadrecorder> _downloadrecorder;
        public ObjectSet<downloadrecorder> downloadrecorder
        {
            get  {  return _downloadrecorder  ?? (_downloadrecorder = CreateObjectSet<downloadrecorder>("downloadrecorder"));  }
        }
    
        private ObjectSet<fill> _fill;
        public ObjectSet<fill> fill
        {
            // Queries started from this set run over the context's connection, so when the context
            // is an ExtendedSqlitDBEntities they pass through the tracing wrapper.
            get  {  return _fill  ?? (_fill = CreateObjectSet<fill>("fill"));  }
        }
    
        private ObjectSet<rel_schedule_resource_user> _rel_schedule_resource_user;
        public ObjectSet<rel_schedule_resource_user> rel_schedule_resource_user
        {
            // The set is cached per context, so each new context creates its own ObjectSet; no set
            // is shared between contexts.
            get  {  return _rel_schedule_resource_user  ?? (_rel_schedule_resource_user = CreateObjectSet<rel_schedule_resource_user>("rel_schedule_resource_user"));  }
        }
    
        private ObjectSet<resource> _resource;
        public ObjectSet<resource> resource
        {
            get  {  return _resource  ?? (_resource = CreateObjectSet<resource>("resource"));  }
        }
    
        private ObjectSet<schedule_course> _schedule_course;
        public ObjectSet<schedule_course> schedule_course
        {
            get  {  return _schedule_course  ?? (_schedule_course = CreateObjectSet<schedule_course>("schedule_course"));  }
        }
    
        private ObjectSet<sys_dic> _sys_dic;
        public ObjectSet<sys_dic> sys_dic
        {
            get  {  return _sys_dic  ?? (_sys_dic = CreateObjectSet<sys_dic>("sys_dic"));  }
        }
    
        private ObjectSet<teach_flow_node> _teach_flow_node;
        public ObjectSet<teach_flow_node> teach_flow_node
        {
            get  {  return _teach_flow_node  ?? (_teach_flow_node = CreateObjectSet<teach_flow_node>("teach_flow_node"));  }
        }
    
        private ObjectSet<teach_object_property> _teach_object_property;
        public ObjectSet<teach_object_property> teach_object_property
        {
            get  {  return _teach_object_property  ?? (_teach_object_property = CreateObjectSet<teach_object_property>("teach_object_property"));  }
        }
    
        private ObjectSet<teach_page> _teach_page;
        public ObjectSet<teach_page> teach_page
        {
            // Reading this property does not query the database; a query runs only when the set,
            // or a query built on it, is enumerated.
            get  {  return _teach_page  ?? (_teach_page = CreateObjectSet<teach_page>("teach_page"));  }
        }
    
        private ObjectSet<teach_project> _teach_project;
        public ObjectSet<teach_project> teach_project
        {
            get  {  return _teach_project  ?? (_teach_project = CreateObjectSet<teach_project>("teach_project"));  }
        }
    
        private ObjectSet<table_extension> _table_extension;
        public ObjectSet<table_extension> table_extension
        {
            // Entity set names follow the model's naming exactly, including lowercase and
            // underscores; renaming a set in the model means changing this string as well.
            get  {  return _table_extension  ?? (_table_extension = CreateObjectSet<table_extension>("table_extension"));  }
        }
    
        private ObjectSet<teach_object> _teach_object;
        public ObjectSet<teach_object> teach_object
        {
            get  {  return _teach_object  ?? (_teach_object = CreateObjectSet<teach_object>("teach_object"));  }
        }
    
        private ObjectSet<homework_topic> _homework_topic;
        public ObjectSet<homework_topic> homework_topic
        {
            get  {  return _homework_topic  ?? (_homework_topic = CreateObjectSet<homework_topic>("homework_topic"));  }
        }
    
        private ObjectSet<homework> _homework;
        public ObjectSet<homework> homework
        {
            get  {  return _homework  ?? (_homework = CreateObjectSet<homework>("homework"));  }
        }
    
        private ObjectSet<homework_answer> _homework_answer;
        public ObjectSet<homework_answer> homework_answer
        {
            get  {  return _homework_answer  ?? (_homework_answer = CreateObjectSet<homework_answer>("homework_answer"));  }
        }
    
        private ObjectSet<exercise> _exercise;
        public ObjectSet<exercise> exercise
        {
            // Each entity set needs this same triple of backing field, cached property and
            // matching set-name string.
            get  {  return _exercise  ?? (_exercise = CreateObjectSet<exercise>("exercise"));  }
        }
        #endregion
        #region AddTo 方法
        /// <summary>
        /// 用于将新对象添加到 app_class EntitySet 的过时方法。请改用 .Add。
        /// </summary>
        public void AddToapp_class(app_class app_class)
        {
            // AddObject marks app_class as Added in this context's state manager; it is inserted
            // on the next SaveChanges, and a null argument throws.
            base.AddObject("app_class", app_class);
        }
    
        /// <summary>
        /// 用于将新对象添加到 app_user EntitySet 的过时方法。请改用 .Add。
        /// </summary>
        public void AddToapp_user(app_user app_user)
        {
            // Adding an entity already tracked by another context throws, since an entity can be
            // attached to only one change tracker at a time.
            base.AddObject("app_user", app_user);
        }
    
        /// <summary>
        /// 用于将新对象添加到 app_user_config EntitySet 的过时方法。请改用 .Add。
        /// </summary>
        public void AddToapp_user_config(app_user_config app_user_config)
        {
            base.AddObject("app_user_config", app_user_config);
        }
    
        /// <summary>
        /// 用于将新对象添加到 book_mark EntitySet 的过时方法。请改用 .Add。
        /// </summary>
        public void AddTobook_mark(book_mark book_mark)
        {
            base.AddObject("book_mark", book_mark);
        }
    
        /// <summary>
        /// 用于将新对象添加到 browserhistory EntitySet 的过时方法。请改用 .Add。
        /// </summary>
        public void AddTobrowserhistory(browserhistory browserhistory)
        {
            // Related entities reachable through navigation properties that are not yet tracked
            // are added along with browserhistory.
            base.AddObject("browserhistory", browserhistory);
        }
    
        /// <summary>
        /// 用于将新对象添加到 commidity EntitySet 的过时方法。请改用 .Add。
        /// </summary>
        public void AddTocommidity(commidity commidity)
        {
            base.AddObject("commidity", commidity);
        }
    
        /// <summary>
        /// 用于将新对象添加到 commidity_book EntitySet 的过时方法。请改用 .Add。
        /// </summary>
        public void AddTocommidity_book(commidity_book commidity_book)
        {
            // Createcommidity_book sets the key before this call; a default-constructed instance
            // arrives here with a null id.
            base.AddObject("commidity_book", commidity_book);
        }
    
        /// <summary>
        /// 用于将新对象添加到 commidity_res_treasure EntitySet 的过时方法。请改用 .Add。
        /// </summary>
        public void AddTocommidity_res_treasure(commidity_res_treasure commidity_res_treasure)
        {
            // commidity_res_treasure also has a required platform_id; Createcommidity_res_treasure
            // sets both it and id before the entity is added here.
            base.AddObject("commidity_res_treasure", commidity_res_treasure);
        }
    
        /// <summary>
        /// 用于将新对象添加到 downloadrecorder EntitySet 的过时方法。请改用 .Add。
        /// </summary>
        public void AddTodownloadrecorder(downloadrecorder downloadrecorder)
        {
            base.AddObject("downloadrecorder", downloadrecorder);
        }
    
        /// <summary>
        /// 用于将新对象添加到 fill EntitySet 的过时方法。请改用 .Add。
        /// </summary>
        public void AddTofill(fill fill)
        {
            // Until SaveChanges succeeds, the new fill exists only in memory; disposing the
            // context discards it.
            base.AddObject("fill", fill);
        }
    
        /// <summary>
        /// 用于将新对象添加到 rel_schedule_resource_user EntitySet 的过时方法。请改用 .Add。
        /// </summary>
        public void AddTorel_schedule_resource_user(rel_schedule_resource_user rel_schedule_resource_user)
        {
            base.AddObject("rel_schedule_resource_user", rel_schedule_resource_user);
        }
    
        /// <summary>
        /// 用于将新对象添加到 resource EntitySet 的过时方法。请改用 .Add。
        /// </summary>
        public void AddToresource(resource resource)
        {
            base.AddObject("resource", resource);
        }
    
        /// <summary>
        /// 用于将新对象添加到 schedule_course EntitySet 的过时方法。请改用 .Add。
        /// </summary>
        public void AddToschedule_course(schedule_course schedule_course)
        {
            base.AddObject("schedule_course", schedule_course);
        }
    
        /// <summary>
        /// 用于将新对象添加到 sys_dic EntitySet 的过时方法。请改用 .Add。
        /// </summary>
        public void AddTosys_dic(sys_dic sys_dic)
        {
            // Entities added here and through the matching ObjectSet property land in the same
            // state manager and are saved by one SaveChanges.
            base.AddObject("sys_dic", sys_dic);
        }
    
        /// <summary>
        /// 用于将新对象添加到 teach_flow_node EntitySet 的过时方法。请改用 .Add。
        /// </summary>
        public void AddToteach_flow_node(teach_flow_node teach_flow_node)
        {
            base.AddObject("teach_flow_node", teach_flow_node);
        }
    
        /// <summary>
        /// 用于将新对象添加到 teach_object_property EntitySet 的过时方法。请改用 .Add。
        /// </summary>
        public void AddToteach_object_property(teach_object_property teach_object_property)
        {
            base.AddObject("teach_object_property", teach_object_property);
        }
    
        /// <summary>
        /// 用于将新对象添加到 teach_page EntitySet 的过时方法。请改用 .Add。
        /// </summary>
        public void AddToteach_page(teach_page teach_page)
        {
            base.AddObject("teach_page", teach_page);
        }
    
        /// <summary>
        /// 用于将新对象添加到 teach_project EntitySet 的过时方法。请改用 .Add。
        /// </summary>
        public void AddToteach_project(teach_project teach_project)
        {
            base.AddObject("teach_project", teach_project);
        }
    
        /// <summary>
        /// 用于将新对象添加到 table_extension EntitySet 的过时方法。请改用 .Add。
        /// </summary>
        public void AddTotable_extension(table_extension table_extension)
        {
            // SaveChanges writes this insert in one transaction together with every other pending
            // change in the context.
            base.AddObject("table_extension", table_extension);
        }
    
        /// <summary>
        /// 用于将新对象添加到 teach_object EntitySet 的过时方法。请改用 .Add。
        /// </summary>
        public void AddToteach_object(teach_object teach_object)
        {
            base.AddObject("teach_object", teach_object);
        }
    
        /// <summary>
        /// 用于将新对象添加到 homework_topic EntitySet 的过时方法。请改用 .Add。
        /// </summary>
        public void AddTohomework_topic(homework_topic homework_topic)
        {
            base.AddObject("homework_topic", homework_topic);
        }
    
        /// <summary>
        /// 用于将新对象添加到 homework EntitySet 的过时方法。请改用 .Add。
        /// </summary>
        public void AddTohomework(homework homework)
        {
            base.AddObject("homework", homework);
        }
    
        /// <summary>
        /// 用于将新对象添加到 homework_answer EntitySet 的过时方法。请改用 .Add。
        /// </summary>
        public void AddTohomework_answer(homework_answer homework_answer)
        {
            base.AddObject("homework_answer", homework_answer);
        }
    
        /// <summary>
        /// 用于将新对象添加到 exercise EntitySet 的过时方法。请改用 .Add。
        /// </summary>
        public void AddToexercise(exercise exercise)
        {
            // Only the entity set string differs between the AddTo methods, and here it must match
            // the exercise set name.
            base.AddObject("exercise", exercise);
        }
        #endregion
    }
}
