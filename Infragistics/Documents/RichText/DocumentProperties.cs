using System;
using System.ComponentModel;

namespace Infragistics.Documents.RichText
{
	/// <summary>
	/// Properties of the RichText document.
	/// </summary>
	public sealed class DocumentProperties : 
        RichTextObjectBase, INotifyPropertyChanged
	{
		#region Private Members

		string _author;
		string _category;
		string _comments;
		string _company;
		DateTime? _created;
		string _keywords;
		DateTime? _lastModified;
		string _lastModifiedBy;
		string _manager;
		string _status;
		string _subject;
		string _title;

        #endregion //Private Members

        #region Base class overrides

        /// <summary>
        /// Runs the base handling first, then raises PropertyChanged only for changes made on this
        /// object itself, so changes reported by sub-objects do not reach listeners under their own
        /// names.
        /// </summary>
        internal override void OnSubObjectPropertyChanged(object sender, string property, object extraInfo)
        {
            base.OnSubObjectPropertyChanged(sender, property, extraInfo);

            // The sender check keeps listeners of this object from seeing a property name that
            // belongs to another object.
            if (sender == this)
                this.RaisePropertyChanged(property);
        }

        /// <summary>
        /// Every instance shares the one static Info, so the property map is built once per type
        /// and not once per document.
        /// </summary>
        internal override RichTextObjectBase.StorageProps.Info PropsInfo { get { return DocumentProperties.StorageProps.Info.Instance; } }

        #endregion //Base class overrides

        #region StorageProps

        /// <summary>
        /// The ids are consecutive from 0 (Author = 0 up to Title = 11) and serve as keys in the
        /// property map; inserting or reordering one shifts every id after it.
        /// </summary>
        internal static class StorageProps // : IStorageProps
        {
            internal const int Author = 0;
            internal const int Category = Author + 1;
            internal const int Comments = Category + 1;
            internal const int Company = Comments + 1;
            internal const int Created = Company + 1;
            internal const int Keywords = Created + 1;
            internal const int LastModified = Keywords + 1;
            internal const int LastModifiedBy = LastModified + 1;
            internal const int Manager = LastModifiedBy + 1;
            internal const int Status = Manager + 1;
            internal const int Subject = Status + 1;
            internal const int Title = Subject + 1;

            internal class Info : RichTextObjectBase.StorageProps.Info
            {
                /// <summary>
                /// Single shared instance handed out by PropsInfo; CreateNew and CreateResolver
                /// build new objects on demand, never this one.
                /// </summary>
                internal static readonly DocumentProperties.StorageProps.Info Instance = new DocumentProperties.StorageProps.Info();

                internal override RichTextObjectBase CreateNew()
                {
                    return new DocumentProperties();
                }

                internal override RichTextObjectBase.PropertyResolverBase CreateResolver(object target)
                {
                    // The "as" cast gives a null target when the object is not a
                    // DocumentProperties, so callers must pass the right type.
                    return new RichTextObjectBase.PropertyResolver<DocumentProperties>(target as DocumentProperties);
                }

                /// <summary>
                /// The base map is filled first, then this type's entries are added, so each id
                /// must differ from any id the base already registered.
                /// </summary>
                protected override void Initialize(IMap<int, Infragistics.Documents.RichText.StoragePropsInfo.PropInfo> map)
                {
                    // and create the lookup table
                    base.Initialize(map);

					// Each entry links an id to its name, getter and a setter that writes the
					// field directly through SetField without an id, unlike the public setters,
					// which pass the id so the store records the change.
					StoragePropsInfo.PropInfo[] props = new StoragePropsInfo.PropInfo[] {
						// create our key-value pairs for Author
						this.CreateProp<string, DocumentProperties>(DocumentProperties.StorageProps.Author,
							"Author",
							i => i.Author,
							(i, v) => i.SetField(ref i._author, v),
							null, StoragePropsInfo.CopyMethod.CopyValue, null),

						// create our key-value pairs for Category
						this.CreateProp<string, DocumentProperties>(DocumentProperties.StorageProps.Category,
							"Category",
							i => i.Category,
							(i, v) => i.SetField(ref i._category, v),
							null, StoragePropsInfo.CopyMethod.CopyValue, null),

						// create our key-value pairs for Comments
						this.CreateProp<string, DocumentProperties>(DocumentProperties.StorageProps.Comments,
							"Comments",
							i => i.Comments,
							(i, v) => i.SetField(ref i._comments, v),
							null, StoragePropsInfo.CopyMethod.CopyValue, null),

						// create our key-value pairs for Company
						this.CreateProp<string, DocumentProperties>(DocumentProperties.StorageProps.Company,
							"Company",
							i => i.Company,
							(i, v) => i.SetField(ref i._company, v),
							null, StoragePropsInfo.CopyMethod.CopyValue, null),

						// create our key-value pairs for Created
						this.CreateProp<DateTime?, DocumentProperties>(DocumentProperties.StorageProps.Created,
							"Created",
							i => i.Created,
							(i, v) => i.SetField(ref i._created, v),
							null, StoragePropsInfo.CopyMethod.CopyValue, null),

						// create our key-value pairs for Keywords
						this.CreateProp<string, DocumentProperties>(DocumentProperties.StorageProps.Keywords,
							"Keywords",
							i => i.Keywords,
							(i, v) => i.SetField(ref i._keywords, v),
							null, StoragePropsInfo.CopyMethod.CopyValue, null),

						// create our key-value pairs for LastModified
						this.CreateProp<DateTime?, DocumentProperties>(DocumentProperties.StorageProps.LastModified,
							"LastModified",
							i => i.LastModified,
							(i, v) => i.SetField(ref i._lastModified, v),
							null, StoragePropsInfo.CopyMethod.CopyValue, null),

						// create our key-value pairs for LastModifiedBy
						this.CreateProp<string, DocumentProperties>(DocumentProperties.StorageProps.LastModifiedBy,
							"LastModifiedBy",
							i => i.LastModifiedBy,
							(i, v) => i.SetField(ref i._lastModifiedBy, v),
							null, StoragePropsInfo.CopyMethod.CopyValue, null),

						// create our key-value pairs for Manager
						this.CreateProp<string, DocumentProperties>(DocumentProperties.StorageProps.Manager,
							"Manager",
							i => i.Manager,
							(i, v) => i.SetField(ref i._manager, v),
							null, StoragePropsInfo.CopyMethod.CopyValue, null),

						// create our key-value pairs for Status
						this.CreateProp<string, DocumentProperties>(DocumentProperties.StorageProps.Status,
							"Status",
							i => i.Status,
							(i, v) => i.SetField(ref i._status, v),
							null, StoragePropsInfo.CopyMethod.CopyValue, null),

						// create our key-value pairs for Subject
						this.CreateProp<string, DocumentProperties>(DocumentProperties.StorageProps.Subject,
							"Subject",
							i => i.Subject,
							(i, v) => i.SetField(ref i._subject, v),
							null, StoragePropsInfo.CopyMethod.CopyValue, null),

						// create our key-value pairs for Title
						this.CreateProp<string, DocumentProperties>(DocumentProperties.StorageProps.Title,
							"Title",
							i => i.Title,
							(i, v) => i.SetField(ref i._title, v),
							null, StoragePropsInfo.CopyMethod.CopyValue, null)
					};

					// FillMap adds the entries to the map keyed by id; the names given here also
					// become the names raised in PropertyChanged.
					StoragePropsInfo.FillMap(props, map);
				}
			}
		}
		#endregion //StorageProps

        #region Property Changed Stuff

        /// <summary>
        /// The handler is read twice, so a listener removed on another thread between the check and
        /// the call could leave a null delegate to invoke.
        /// </summary>
        private void RaisePropertyChanged(string propname)
        {
            if (this.PropertyChanged != null)
                this.PropertyChanged(this, new PropertyChangedEventArgs(propname));
        }

        /// <summary>
        /// Notifies listeners when a property value changes.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        #endregion //Property Changed Stuff


        /// <summary>
        /// Author of the document.
        /// </summary>
        public string Author
        {
            get { return _author; }
            // SetField with the id records the change through the shared store; the
            // PropertyChanged event comes later through OnSubObjectPropertyChanged, not from this
            // setter.
            set { this.SetField(ref _author, value, StorageProps.Author); }
        }
     
		/// <summary>
		/// Category of document
		/// </summary>
		public string Category
		{
			get { return _category; }
			set { this.SetField(ref _category, value, StorageProps.Category); }
		}
      

		/// <summary>
		/// Comments regarding the document.
		/// </summary>
			public string Comments
        {
            get { return _comments; }
            set { this.SetField(ref _comments, value, StorageProps.Comments); }
        }
     
		/// <summary>
		/// Company associated with the document's creation.
		/// </summary>
        public string Company
		{
			get { return _company; }
		    set { this.SetField(ref _company, value, StorageProps.Company); }
		}

		/// <summary>
		/// Date when the document was created.
		/// </summary>
		public DateTime? Created
        {
            get { return _created; }
            // A null value clears the date; the change is recorded the same way as for a set date.
            set { this.SetField(ref _created, value, StorageProps.Created); }
        }
      
 		/// <summary>
		/// Keywords to associate with this document
		/// </summary>
		public string Keywords
        {
            get { return _keywords; }
            set { this.SetField(ref _keywords, value, StorageProps.Keywords); }
        }
      
         /// <summary>
		/// Date when the document was last modified.
		/// </summary>
		public DateTime? LastModified
		{
			get { return _lastModified; }
            set { this.SetField(ref _lastModified, value, StorageProps.LastModified); }
		}

		/// <summary>
		/// Name of the last person who edited the document
		/// </summary>
		public string LastModifiedBy
        {
            get { return _lastModifiedBy; }
            set { this.SetField(ref _lastModifiedBy, value, StorageProps.LastModifiedBy); }
        }
       
		/// <summary>
		/// Name of the manager who is overseeing this document
		/// </summary>
		public string Manager
		{
			get { return _manager; }
			set { this.SetField(ref _manager, value, StorageProps.Manager); }
		}

		/// <summary>
		/// Status of the document
		/// </summary>
		public string Status
		{
			get { return _status; }
			set { this.SetField(ref _status, value, StorageProps.Status); }
		}

		/// <summary>
		/// Subject of the document
		/// </summary>
		public string Subject
        {
            get { return _subject; }
            set { this.SetField(ref _subject, value, StorageProps.Subject); }
        }
       
		/// <summary>
		/// Title of document
		/// </summary>
		public string Title
		{
			get { return _title; }
			set { this.SetField(ref _title, value, StorageProps.Title); }
		}
      
	}
}
