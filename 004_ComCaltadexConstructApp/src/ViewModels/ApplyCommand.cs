/*
 * Moves two or more selected map pins to corrected coordinates, by road or by a linear fit, as an
 * undoable command. Excute saves each pin's original coordinate, registers OnCorrectFinished and
 * sends the request; the callback writes results to the pins, their point info, lines and code
 * text. Undo restores the saved coordinates through the same map updates.
 */
using Com.Caltadex.App.BnsCommand;
using Com.Caltadex.App.Models;
using Com.Caltadex.ConstructApp.BLL;
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms.CaltadexMap;

namespace Com.Caltadex.ConstructApp.ViewModels
{
	public class ApplyCommand : IBnsCommand
	{
		/// <summary>
		/// Holds one record per selected pin, in selection order, so the callback can pair
		/// backups[i], selected[i] and result[i] by index.
		/// </summary>
		private IList<CorrectRecordModel> backups = new List<CorrectRecordModel>();
		private IMapBLL _mapBll = Com.Caltadex.ConstructApp.BLL.MapBLL.GetInstance();
		public bool isAwait;
		public int type { get; set; }
		public IList<Pin> selected { get; set; }
		public IList<Pin> mapPins { get; set; }
		public IList<Polyline> mapLines { get; set; }
		public List<Text> codeTextList { get; set; }
		public IDictionary<Pin, IList<Pin>> nearTbl { get; set; }
		public IRouteSearchService routeSearch { get; set; }
		public BaiduMapViewModel bmapViewModel { get; set; }
		public void Excute()
		{
			if (selected.Count < 2) { return; }
			foreach (var pin in selected)
			{
				CorrectRecordModel record = new CorrectRecordModel()
				{
					PointId = ((PointInfoForConstruct)pin.BindingContext).Id,
					OriginalCoordinate = pin.Coordinate
				};
				backups.Add(record);
			}
			routeSearch.RegistResultCallBack(OnCorrectFinished);
			// A type of 1 asks for road correction; any other value uses linear correction.
			if (type == 1)
			{
				routeSearch.RequestCorrectByRoad(selected);
			}
			else
			{
				routeSearch.RequestCorrectByLinear(selected);
			}
		}

		public void Redo()
		{
		}

		public void Undo()
		{
			foreach (var pin in selected)
			{
				PointInfoForConstruct pointInfo = (PointInfoForConstruct)pin.BindingContext;
				// Undo finds each record by point id rather than by position.
				var record = backups.FirstOrDefault(x => x.PointId == pointInfo.Id);
				pin.Coordinate = record.OriginalCoordinate;
				pointInfo.Latitude = record.OriginalCoordinate.Latitude;
				pointInfo.Longitude = record.OriginalCoordinate.Longitude;
				_mapBll.UpdateUnionLineCoordinate(pointInfo.Id, record.OriginalCoordinate, mapLines);
				_mapBll.UpdatePointCodeText(pointInfo, codeTextList);
			}
			var ids = backups.Select(b => b.PointId).ToList();
			_mapBll.UpdateUnionTransformerPosition(ids, mapPins);
		}

		public async void OnCorrectFinished(IList<Coordinate> result, CorrectType type, double R2)
		{
			// A result whose count differs from the backup count, such as 3 results for 4 pins, is
			// dropped with no changes.
			if (result.Count != backups.Count) { return; }
			// A linear fit with R2 below 0.3, such as 0.25, asks the user first. Declining pops
			// the undo stack and resets the correction pins, so coordinates stay as they were.
			if (type == CorrectType.Linear && R2 < 0.3)
			{
				isAwait = true;
				var answer = await Xamarin.Forms.Application.Current.MainPage.DisplayAlert("提示", "当前矫正误差较大是否继续矫正？", "是", "否");
				if (!answer)
				{
					((BnsCommandService)BaiduMapViewModel.commandService).undoStack.Pop();
					bmapViewModel.InitCorrectModelPin();
					return;
				}
			}
			for (int index = 0; index < result.Count; index++)
			{
				backups[index].CorrectedCoordinate = result[index];
				selected[index].Coordinate = result[index];
				PointInfoForConstruct pi = (PointInfoForConstruct)selected[index].BindingContext;
				pi.Latitude = result[index].Latitude;
				pi.Longitude = result[index].Longitude;
				_mapBll.UpdateUnionLineCoordinate(pi.Id, result[index], mapLines);
				_mapBll.UpdatePointCodeText(pi, codeTextList);
			}
			var ids = backups.Select(b => b.PointId).ToList();
			_mapBll.UpdateUnionTransformerPosition(ids, mapPins);

			// isAwait is set when the low-R2 prompt was shown, so the tips and buttons are
			// restored afterwards.
			if (isAwait)
			{
				bmapViewModel.InitTipsAndButton();
			}
		}
	}
}
