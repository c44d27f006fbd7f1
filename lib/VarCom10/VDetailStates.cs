using System;
using BaseWrapper;

namespace VarCom10
{
	/// <summary>A state showing one record (mBo), the selected record of its data source.</summary>
	public abstract class VDetailState<TBo, TData> : VState, PrintInterface
	{
		protected TBo mBo;
		protected DataSource<TBo, TData> mDataSource;

		protected VDetailState(VDocumentController controller, DataSource<TBo, TData> dataSource) : base(controller)
		{
			mDataSource = dataSource;
		}

		public override bool IsValid()
		{
			return mBo != null;
		}

		/// <summary>Reads the record from the data source and shows it.</summary>
		public override void Initialize()
		{
			ReadBo();
			base.Initialize();
		}

		internal virtual void ReadBo()
		{
			mBo = mDataSource == null ? default(TBo) : mDataSource.GetSelected();
			if (mDocumentController != null)
				mDocumentController.SetBoInterface(mBo as IBo ?? new EmptyBoInterface());
		}
	}

	/// <summary>
	/// A detail state that also makes new records (Create, IsNew) and moves through the records of
	/// its navigator, the list it shows the records of (first / previous / next / last).
	/// </summary>
	public abstract class VNewDetailState<TBo, TData> : VDetailState<TBo, TData>
	{
		private bool mNew;
		private VBaseListState mNavigator;

		protected VNewDetailState(VDocumentController controller, DataSource<TBo, TData> dataSource) : base(controller, dataSource)
		{
		}

		public bool IsNew()
		{
			return mNew;
		}

		public void SetNavigator(VBaseListState navigator)
		{
			mNavigator = navigator;
		}

		public override bool IsCreateable()
		{
			return true;
		}

		internal override void ReadBo()
		{
			mNew = false;
			base.ReadBo();
		}

		/// <summary>
		/// Makes a new, empty record (IsNew) after leaving the current one (ask to save); when the data
		/// source is the navigator's list, the record is added at its end and selected there. The
		/// subclass fills in the new record and shows it.
		/// </summary>
		public override void Create()
		{
			if (!ConfirmLeave())
				return;
			mBo = CreateBo();
			mNew = true;
			VListState<TBo, TData> list = mDataSource as VListState<TBo, TData>;
			if (list != null)
				list.AppendBo(mBo);
			if (mDocumentController != null)
				mDocumentController.SetBoInterface(mBo as IBo ?? new EmptyBoInterface());
			SetChanged(false);
		}

		/// <summary>The new, empty record (by its parameterless constructor).</summary>
		protected virtual TBo CreateBo()
		{
			return Activator.CreateInstance<TBo>();
		}

		/// <summary>Saves; a new record is then no longer new and its list row shows it.</summary>
		public override void DoSave()
		{
			base.DoSave();
			mNew = false;
			VListState<TBo, TData> list = mDataSource as VListState<TBo, TData>;
			if (list != null && ReferenceEquals(list.GetSelected(), mBo))
				list.FillInUpdate();
		}

		public override void First()
		{
			Move(StateNavigation.PREVIOUS_STATE, true);
		}

		public override void Previous()
		{
			Move(StateNavigation.PREVIOUS_STATE, false);
		}

		public override void Next()
		{
			Move(StateNavigation.NEXT_STATE, false);
		}

		public override void Last()
		{
			Move(StateNavigation.NEXT_STATE, true);
		}

		public override bool IsFirstItem()
		{
			return mNavigator == null || mNavigator.IsFirstItem();
		}

		public override bool IsLastItem()
		{
			return mNavigator == null || mNew || mNavigator.IsLastItem();
		}

		/// <summary>Leaves the record (ask to save), moves the navigator and shows its selected record.</summary>
		private void Move(int direction, bool toEnd)
		{
			if (mNavigator == null || !ConfirmLeave())
				return;
			if (direction == StateNavigation.PREVIOUS_STATE)
			{
				if (toEnd)
					mNavigator.First();
				else
					mNavigator.Previous();
			}
			else if (toEnd)
				mNavigator.Last();
			else
				mNavigator.Next();
			ReadBo();
			FillInUpdate();
			UpdateActions();
		}
	}
}
