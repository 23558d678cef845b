/*
 * Builds and refreshes the four ZedGraph charts of stored readings, switches the UI language, and
 * handles the location list, the debug view and the start of sensor calibration. The charts read
 * shared state that other members fill: the series lists (WindSpeedMemory, TemperatureMemory, and
 * so on), the point counters, the unit strings and the title and legend strings. changeLanguage
 * refills those title and legend strings from resources, and each _Trace method reads them when it
 * rebuilds its pane, so a language change shows on a chart only after that chart is traced again.
 * The _Update methods and AfficheLocalisation can be called off the UI thread and route their work
 * back to it through Invoke.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ZedGraph;

namespace WindowsFormsApplication1
{
    partial class Principal
    {
        /// <summary>
        /// Rebuilds the stored wind speed chart from scratch: titles, two curves (average and
        /// maximum), grid, date axis and fill. It then recomputes the axes and repaints.
        /// </summary>
        public void GraphWindSpeedMemory_Trace()
        {
            
            GraphPane pane = GraphWindSpeedMemory.GraphPane;

            
            // The title and legend strings come from the fields that changeLanguage fills. Tracing
            // before the first changeLanguage call would show whatever those fields start with.
            pane.Title.Text = titleWindSpeed;
            pane.XAxis.Title.Text = legendTime;
            pane.XAxis.Title.IsVisible = false;
            // The Y title joins the legend and the current unit. For example, a legend of "Speed"
            // and a unit of "km/h" gives "Speed [km/h]".
            pane.YAxis.Title.Text = legendWindSpeed +" ["+ windSpeedUnit+"]";

            // Dropping the old curves first lets repeated traces replace the curves instead of
            // stacking duplicates on the pane.
            pane.CurveList.Clear();
            // The red curve plots the average series and the blue curve plots the maximum series.
            // Both draw circle symbols, and both series are emptied together by
            // GraphWindSpeedMemory_Clear.
            LineItem myCurve = pane.AddCurve(legendWindSpeed,
               WindSpeedMemory, Color.Red, SymbolType.Circle);
            LineItem myCurve2 = pane.AddCurve(legendWindSpeedMax,
               WindSpeedMaxMemory, Color.Blue, SymbolType.Circle);

            myCurve.Line.Width = 2.0F;
            myCurve2.Line.Width = 2.0F;

////  X

            // Turn on the X major Gridlines
            pane.XAxis.MajorGrid.IsVisible = true;
            // Turn on the Y major Gridlines
            pane.YAxis.MajorGrid.IsVisible = true;

            // A Date axis reads each X value as a ZedGraph XDate number and labels it with the
            // format set below. Ticks fall on whole days, and the labels are turned 90 degrees so
            // the long stamps do not overlap.
            pane.XAxis.Type = AxisType.Date;
            pane.XAxis.Scale.MajorUnit = DateUnit.Day;
            pane.XAxis.Scale.MinorUnit = DateUnit.Day;
            pane.XAxis.Scale.FontSpec.Angle = 90;
            pane.XAxis.Scale.FontSpec.Size = 10;
            pane.XAxis.Scale.Format = "d MMM yyyy HH:mm:ss";

////  Y
            pane.YAxis.Scale.FontSpec.Size = 10;

            // Fill the axes area with a gradient
            pane.Chart.Fill = new Fill(Color.White,
               Color.FromArgb(255, 255, 166), 45.0f);

            // Calculate the Axis Scale Ranges
            GraphWindSpeedMemory.AxisChange();
            // AxisChange recalculates the scale ranges from the current points, and Invalidate
            // asks the control to repaint. Without AxisChange, the axes would keep their old
            // range.
            GraphWindSpeedMemory.Invalidate();
        }

        /// <summary>
        /// Empties both wind speed series, then recomputes and repaints, so the chart shows no
        /// points.
        /// </summary>
        public void GraphWindSpeedMemory_Clear()
        {
            WindSpeedMemory.Clear();
            WindSpeedMaxMemory.Clear();
            GraphWindSpeedMemory.AxisChange();
            GraphWindSpeedMemory.Invalidate();
        }

        /// <summary>
        /// Moves the right end of the X axis to the last point index. If called from a worker
        /// thread, it hands the same work to UpdateGraphWindSpeedMemory on the UI thread; Invoke
        /// blocks the caller until that work is done.
        /// </summary>
        public void GraphWindSpeedMemory_Update()
        {
            // The thread check asks the temperature chart's control, not the wind speed chart's.
            // Both controls live on this form, so they share its thread.
            if (GraphTemperatureMemory.InvokeRequired)
            {
                UpdateGraphWindSpeedMemoryCallback d = new UpdateGraphWindSpeedMemoryCallback(UpdateGraphWindSpeedMemory);
                this.Invoke(d, new object[] { });
            }
            else
            {
                // Setting Scale.Max fixes that end of the axis, so the AxisChange that follows
                // keeps it instead of rescaling. With 10 points counted, the axis ends at 9; with
                // 0 points, it ends at -1.
                GraphWindSpeedMemory.GraphPane.XAxis.Scale.Max = (counterWindSpeedMemory - 1);

                GraphWindSpeedMemory.AxisChange();
                GraphWindSpeedMemory.Invalidate();
            }

        }
        /// <summary>
        /// The UI-thread body used by GraphWindSpeedMemory_Update when a marshalled call is needed.
        /// It repeats the direct branch of that method, so the two must be changed together.
        /// </summary>
        private void UpdateGraphWindSpeedMemory()
        {
            GraphWindSpeedMemory.GraphPane.XAxis.Scale.Max = (counterWindSpeedMemory - 1); 
            

            GraphWindSpeedMemory.AxisChange();
            GraphWindSpeedMemory.Invalidate();

        }

        /// <summary>
        /// Rebuilds the stored wind direction chart with one red curve and the same date axis, grid
        /// and fill as the wind speed chart.
        /// </summary>
        public void GraphWindDirectionMemory_Trace()
        {

            GraphPane pane = GraphWindDirectionMemory.GraphPane;


            pane.Title.Text = titleWindDirection;
            pane.XAxis.Title.Text = legendTime;
            pane.XAxis.Title.IsVisible = false;
            pane.YAxis.Title.Text = legendWindDirection + " [" + windDirectionUnit + "]";

            pane.CurveList.Clear();
            // The curve has an empty label, so it adds no text to the legend; the pane title
            // already names the quantity.
            LineItem myCurve = pane.AddCurve("",
               WindDirectionMemory, Color.Red, SymbolType.Circle);
            myCurve.Line.Width = 2.0F;

            ////  X
            pane.XAxis.MajorGrid.IsVisible = true;
            // Turn on the Y major Gridlines
            pane.YAxis.MajorGrid.IsVisible = true;

            pane.XAxis.Type = AxisType.Date;
            pane.XAxis.Scale.MajorUnit = DateUnit.Day;
            pane.XAxis.Scale.MinorUnit = DateUnit.Day;
            pane.XAxis.Scale.FontSpec.Angle = 90;
            pane.XAxis.Scale.FontSpec.Size = 10;
            pane.XAxis.Scale.Format = "d MMM yyyy HH:mm:ss";

            ////  Y
            pane.YAxis.Scale.FontSpec.Size = 10;

            // Fill the axes area with a gradient
            pane.Chart.Fill = new Fill(Color.White,
               Color.FromArgb(255, 255, 166), 45.0f);

            // Calculate the Axis Scale Ranges
            GraphWindDirectionMemory.AxisChange();
            GraphWindDirectionMemory.Invalidate();
        }

        public void GraphWindDirectionMemory_Clear()
        {
            WindDirectionMemory.Clear();
            GraphWindDirectionMemory.AxisChange();
            GraphWindDirectionMemory.Invalidate();
        }

        /// <summary>
        /// Rebuilds the stored temperature chart with two scales. Temperature is plotted in red
        /// against the left Y axis and humidity in blue against the right Y2 axis. Each axis's text
        /// is coloured to match its curve.
        /// </summary>
        public void GraphTemperatureMemory_Trace()
        {

            GraphPane pane = GraphTemperatureMemory.GraphPane;


            pane.Title.Text = titleTemperature;
            pane.XAxis.Title.Text = legendTime;
            pane.XAxis.Title.IsVisible = false;
            pane.YAxis.Title.Text = legendTemperature + " [" + temperatureUnit + "]";
            // The Y2 title uses humidityUnit. No handler in this class sets that field, unlike the
            // three units taken from the combos.
            pane.Y2Axis.Title.Text = legendHumidity + " [" + humidityUnit + "]";

            pane.CurveList.Clear();

            // The curve labels use the title strings, not the legend strings, so the legend shows
            // the same words as the chart titles.
            LineItem myCurve = pane.AddCurve(titleTemperature,
               TemperatureMemory, Color.Red, SymbolType.Circle);
            myCurve.Line.Width = 2.0F;

            LineItem myCurve2 = pane.AddCurve(titleHumidity,
               HumidityMemory, Color.Blue, SymbolType.Circle);
            myCurve2.Line.Width = 2.0F;

            // A white fill makes the humidity symbols hollow, which tells them apart from the
            // temperature points.
            myCurve2.Symbol.Fill = new Fill(Color.White);
            // Sending humidity to Y2 gives it its own scale. Without this, both series would share
            // one left axis even though they are measured in different units.
            myCurve2.IsY2Axis = true;
////X
            pane.XAxis.MajorGrid.IsVisible = true;

///Y Left                
            pane.YAxis.Scale.FontSpec.FontColor = Color.Red;
            pane.YAxis.Title.FontSpec.FontColor = Color.Red;
            // With IsOpposite false, the left axis draws tics only on its own side, not mirrored
            // on the right edge where the Y2 axis sits.
            pane.YAxis.MajorTic.IsOpposite = false;
            pane.YAxis.MinorTic.IsOpposite = false;
            // Turning off the zero line on the temperature axis stops an extra horizontal line
            // from being drawn at 0.
            pane.YAxis.MajorGrid.IsZeroLine = false;
            pane.YAxis.Scale.Align = AlignP.Inside;

            pane.YAxis.MajorGrid.IsVisible = true;

////Y Right            
            pane.Y2Axis.IsVisible = true;
            pane.Y2Axis.Scale.FontSpec.FontColor = Color.Blue;
            pane.Y2Axis.Title.FontSpec.FontColor = Color.Blue;
            pane.Y2Axis.MajorTic.IsOpposite = false;
            pane.Y2Axis.MinorTic.IsOpposite = false;
            pane.Y2Axis.Scale.Align = AlignP.Inside;

            pane.XAxis.Type = AxisType.Date;
            pane.XAxis.Scale.MajorUnit = DateUnit.Day;
            pane.XAxis.Scale.MinorUnit = DateUnit.Day;
            pane.XAxis.Scale.FontSpec.Angle = 90;
            pane.XAxis.Scale.FontSpec.Size = 10;
            pane.XAxis.Scale.Format = "d MMM yyyy HH:mm:ss";

            ////  Y
            pane.YAxis.Scale.FontSpec.Size = 10;

            // Fill the axes area with a gradient
            pane.Chart.Fill = new Fill(Color.White,
               Color.FromArgb(255, 255, 166), 45.0f);

            // Calculate the Axis Scale Ranges
            GraphTemperatureMemory.AxisChange();
            GraphTemperatureMemory.Invalidate();
        }

        /// <summary>
        /// Empties the temperature and humidity series that the chart shares.
        /// </summary>
        public void GraphTemperatureMemory_Clear()
        {
            TemperatureMemory.Clear();
            HumidityMemory.Clear();
            GraphTemperatureMemory.AxisChange();
            GraphTemperatureMemory.Invalidate();
        }

        /// <summary>
        /// Same pattern as GraphWindSpeedMemory_Update, but driven by counterTemperatureMemory. The
        /// right X limit is set to the count minus one before the axes are recomputed.
        /// </summary>
        public void GraphTemperatureMemory_Update()
        {
            if (GraphTemperatureMemory.InvokeRequired)
            {
                UpdateGraphTemperatureMemoryCallback d = new UpdateGraphTemperatureMemoryCallback(UpdateGraphTemperatureMemory);
                this.Invoke(d, new object[] { });
            }
            else
            {
                GraphTemperatureMemory.GraphPane.XAxis.Scale.Max = (counterTemperatureMemory - 1);

                GraphTemperatureMemory.AxisChange();
                GraphTemperatureMemory.Invalidate();
            }

        }
        /// <summary>
        /// The UI-thread copy of the direct branch of GraphTemperatureMemory_Update; the two need
        /// to stay identical.
        /// </summary>
        private void UpdateGraphTemperatureMemory()
        {
            GraphTemperatureMemory.GraphPane.XAxis.Scale.Max = (counterTemperatureMemory - 1);


            GraphTemperatureMemory.AxisChange();
            GraphTemperatureMemory.Invalidate();

        }

        /// <summary>
        /// Rebuilds the stored pressure chart with one red curve, using the same layout as the wind
        /// direction chart.
        /// </summary>
        public void GraphPressureMemory_Trace()
        {

            GraphPane pane = GraphPressureMemory.GraphPane;


            pane.Title.Text = titlePressure;
            pane.XAxis.Title.Text = legendTime;
            pane.XAxis.Title.IsVisible = false;
            pane.YAxis.Title.Text = legendPressure + " [" + pressureUnit + "]";

            pane.CurveList.Clear();

            LineItem myCurve = pane.AddCurve("",
               PressureMemory, Color.Red, SymbolType.Circle);

            myCurve.Line.Width = 2.0F;

            ////  X
            pane.XAxis.MajorGrid.IsVisible = true;
            // Turn on the Y major Gridlines
            pane.YAxis.MajorGrid.IsVisible = true;

            pane.XAxis.Type = AxisType.Date;
            pane.XAxis.Scale.MajorUnit = DateUnit.Day;
            pane.XAxis.Scale.MinorUnit = DateUnit.Day;
            pane.XAxis.Scale.FontSpec.Angle = 90;
            pane.XAxis.Scale.FontSpec.Size = 10;
            pane.XAxis.Scale.Format = "d MMM yyyy HH:mm:ss";

            ////  Y
            pane.YAxis.Scale.FontSpec.Size = 10;

            // Fill the axes area with a gradient
            pane.Chart.Fill = new Fill(Color.White,
               Color.FromArgb(255, 255, 166), 45.0f);

            // Calculate the Axis Scale Ranges
            GraphPressureMemory.AxisChange();
            GraphPressureMemory.Invalidate();
        }

        /// <summary>
        /// Empties the pressure series and refreshes the chart. No matching _Update method is shown
        /// for pressure or wind direction.
        /// </summary>
        public void GraphPressureMemory_Clear()
        {
            PressureMemory.Clear();
            GraphPressureMemory.AxisChange();
            GraphPressureMemory.Invalidate();
        }
        
        
//////////////////////// Language ///////////             
        //Change language to English
        private void anglaisToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // ResourceManager.GetString without a culture argument looks up the current thread's
            // UI culture. So the culture must be set before changeLanguage runs, or the old
            // language's strings come back.
            System.Threading.Thread.CurrentThread.CurrentUICulture = EnglishCulture;
            // The chosen culture is also kept in the language field for other code to read.
            language = System.Threading.Thread.CurrentThread.CurrentUICulture;
            
            changeLanguage();
        }
        //Change language to French
        private void françaisToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            System.Threading.Thread.CurrentThread.CurrentUICulture = FrenchCulture;
            language = System.Threading.Thread.CurrentThread.CurrentUICulture;
            
            changeLanguage();
        }
        //Change language to German
        private void allemandToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            System.Threading.Thread.CurrentThread.CurrentUICulture = GermanCulture;
            language = System.Threading.Thread.CurrentThread.CurrentUICulture;

            changeLanguage();
        }
        //Change language on all form
        private void changeLanguage()
        {
            //Principal
            this.Text = resourceManager.GetString("$this.Text");
            // Each control gets its text back under its own resource key (name plus ".Text").
            // Resource keys that do not exist return null and leave the item blank.
            fileToolStripMenuItem.Text = resourceManager.GetString("fileToolStripMenuItem.Text");
            languageToolStripMenuItem.Text = resourceManager.GetString("languageToolStripMenuItem.Text");
            englishToolStripMenuItem.Text = resourceManager.GetString("englishToolStripMenuItem.Text");
            frenchToolStripMenuItem.Text = resourceManager.GetString("frenchToolStripMenuItem.Text");
            germanToolStripMenuItem.Text = resourceManager.GetString("germanToolStripMenuItem.Text");
            exitToolStripMenuItem.Text = resourceManager.GetString("exitToolStripMenuItem.Text");
            
            connectToolStripMenuItem.Text = resourceManager.GetString("connectToolStripMenuItem.Text");
            automaticToolStripMenuItem.Text  = resourceManager.GetString("automaticToolStripMenuItem.Text");
            manualToolStripMenuItem.Text = resourceManager.GetString("manualToolStripMenuItem.Text");
            disconnectToolStripMenuItem.Text = resourceManager.GetString("disconnectToolStripMenuItem.Text");
            resetToolStripMenuItem.Text = resourceManager.GetString("resetToolStripMenuItem.Text");
            softwareResetToolStripMenuItem.Text = resourceManager.GetString("softwareResetToolStripMenuItem.Text");
            factoryResetToolStripMenuItem.Text = resourceManager.GetString("factoryResetToolStripMenuItem.Text");
            calibrationToolStripMenuItem.Text = resourceManager.GetString("calibrationToolStripMenuItem.Text");
            sensorCalibrationToolStripMenuItem.Text = resourceManager.GetString("sensorCalibrationToolStripMenuItem.Text");
            helpToolStripMenuItem.Text = resourceManager.GetString("helpToolStripMenuItem.Text");
            aEROSensorToolStripMenuItem.Text = resourceManager.GetString("aEROSensorToolStripMenuItem.Text");
            helpToolStripMenuItem1.Text = resourceManager.GetString("helpToolStripMenuItem1.Text");
            
            // The connection state texts are kept in fields, not shown directly. The display is
            // refreshed only once systemInitialized is set, which keeps the refresh from running
            // during start-up.
            connexionNotConnectedState = resourceManager.GetString("labelNotConnected.Text");
            connexionConnectedState = resourceManager.GetString("labelConnected.Text");
            if (systemInitialized)
                AfficheConnexionStateWS(ComManagement1.connexionWindSensor);
                                   
            
            tabPageMeasurePara.Text = resourceManager.GetString("tabPageMeasurePara.Text");
            tabPageMeasureDisplay.Text = resourceManager.GetString("tabPageMeasureDisplay.Text");
            tabPageGraph.Text = resourceManager.GetString("tabPageGraph.Text");

            // onglet parametres
            groupBoxParameter.Text = resourceManager.GetString("groupBoxParameter.Text");
            // Several label texts are copied into string fields, such as averageTimeText here.
            // Code can then use the translation without reading the label.
            labelCurrentAV.Text = resourceManager.GetString("labelCurrentAV.Text");
            averageTimeText = labelCurrentAV.Text;
            labelNewAV.Text = resourceManager.GetString("labelNewAV.Text");
            newAverageTimeText = labelNewAV.Text;
            btnUpdateInfos.Text = resourceManager.GetString("btnUpdateInfos.Text");

            groupBoxDateAndHour.Text = resourceManager.GetString("groupBoxDateAndHour.Text");
            labelTimeDisplay.Text = resourceManager.GetString("labelTimeDisplay.Text");
            labelDateDisplay.Text = resourceManager.GetString("labelDateDisplay.Text");
            btnUpdateHourAndDate.Text = resourceManager.GetString("btnUpdateHourAndDate.Text");

            groupBoxMeasure.Text = resourceManager.GetString("groupBoxMeasure.Text");
            measureInProgess = resourceManager.GetString("labelMeasureInProgress.Text");
            noMeasureInProgess = resourceManager.GetString("labelNoMeasureInProgress.Text");
            // The measure button picks its image and status text from activateMeasure. A stopped
            // measure shows the play image and the not-in-progress text; a running measure shows
            // the stop image.
            if (activateMeasure == false)
            {
                btnMeasureActive.BackgroundImage = WindowsFormsApplication1.Properties.Resources.playback_play;
                labelInfoMeasureInProgress.Text = noMeasureInProgess;

            }
            else
            {
                btnMeasureActive.BackgroundImage = WindowsFormsApplication1.Properties.Resources.playback_stop;
                labelInfoMeasureInProgress.Text = measureInProgess;

            }

            groupBoxMemory.Text = resourceManager.GetString("groupBoxMemory.Text");
            btnLoadMemory.Text = resourceManager.GetString("btnLoadMemory.Text");
            btnEraseMemory.Text = resourceManager.GetString("btnEraseMemory.Text");

            labelLevelMemory.Text = resourceManager.GetString("labelLevelMemory.Text");
            // The memory level and load captions are stored before AfficheAddressMemoryWS is
            // called, so the memory display is redrawn with the new wording once the system is
            // initialised.
            levelMemoryText = labelLevelMemory.Text;
            labelLoadMemory.Text = resourceManager.GetString("labelLoadMemory.Text");
            loadMemoryText = labelLoadMemory.Text;
            if (systemInitialized)
                AfficheAddressMemoryWS(ComManagement1.addressMemory);

            groupBoxUnits.Text = resourceManager.GetString("groupBoxUnits.Text");
            labelWind.Text = resourceManager.GetString("labelWind.Text");
            labelTemperature.Text = resourceManager.GetString("labelTemperature.Text");
            labelPressure.Text = resourceManager.GetString("labelPressure.Text");
            
            groupBoxInfos.Text = resourceManager.GetString("groupBoxInfos.Text");
            btnAddLocalisation.Text = resourceManager.GetString("btnAddLocalisation.Text");
            btnUpdateLocalisation.Text = resourceManager.GetString("btnUpdateLocalisation.Text");
            btnReadLocalisation.Text = resourceManager.GetString("btnReadLocalisation.Text");
            
            // onglet Mesure
            labelCurrentMeasure.Text = resourceManager.GetString("labelCurrentMeasure.Text");
            labelAverageMeasure.Text = resourceManager.GetString("labelAverageMeasure.Text");
            labelDirectionDisplay.Text = resourceManager.GetString("labelDirectionDisplay.Text");
            labelSpeedDisplay.Text = resourceManager.GetString("labelSpeedDisplay.Text");
            labelGustDisplay.Text = resourceManager.GetString("labelGustDisplay.Text");
            labelTemperatureDisplay.Text = resourceManager.GetString("labelTemperatureDisplay.Text");
            labelHumidityDisplay.Text = resourceManager.GetString("labelHumidityDisplay.Text");
            labelPressureDisplay.Text = resourceManager.GetString("labelPressureDisplay.Text");

            tabPageSpeedINST.Text = resourceManager.GetString("tabPageSpeedINST.Text");
            tabPageDirectionINST.Text = resourceManager.GetString("tabPageDirectionINST.Text");
            tabPageTemperatureINST.Text = resourceManager.GetString("tabPageTemperatureINST.Text");
            tabPagePressureINST.Text = resourceManager.GetString("tabPagePressureINST.Text");
            tabPageWindSpeedAV.Text = resourceManager.GetString("tabPageWindSpeedAV.Text");
            tabPageWindDirectionAV.Text = resourceManager.GetString("tabPageWindDirectionAV.Text");
            tabPageTemperatureAV.Text = resourceManager.GetString("tabPageTemperatureAV.Text");
            tabPagePressureAV.Text = resourceManager.GetString("tabPagePressureAV.Text");
            
            // onglet Mesure Graphique
            labeltitleWindSpeed.Text = resourceManager.GetString("labeltitleWindSpeed.Text"); 
            // These title and legend strings are what the _Trace methods put on the charts. Charts
            // already drawn keep their old wording until they are traced again.
            titleWindSpeed = labeltitleWindSpeed.Text;
            labeltitleWindDirection.Text = resourceManager.GetString("labeltitleWindDirection.Text"); 
            titleWindDirection = labeltitleWindDirection.Text;
            labeltitleTemperature.Text = resourceManager.GetString("labeltitleTemperature.Text");  
            titleTemperature = labeltitleTemperature.Text;
            labeltitleHumidity.Text = resourceManager.GetString("labeltitleHumidity.Text"); 
            titleHumidity = labeltitleHumidity.Text;
            labeltitlePressure.Text = resourceManager.GetString("labeltitlePressure.Text"); 
            titlePressure = labeltitlePressure.Text;
            
            labellegendTime.Text = resourceManager.GetString("labellegendTime.Text");   
            legendTime = labellegendTime.Text;
            labellegendWindSpeed.Text = resourceManager.GetString("labellegendWindSpeed.Text"); 
            legendWindSpeed = labellegendWindSpeed.Text;
            labellegendWindSpeedMax.Text = resourceManager.GetString("labellegendWindSpeedMax.Text"); 
            legendWindSpeedMax = labellegendWindSpeedMax.Text;
            labellegendWindDirection.Text = resourceManager.GetString("labellegendWindDirection.Text"); 
            legendWindDirection = labellegendWindDirection.Text;
            labellegendTemperature.Text = resourceManager.GetString("labellegendTemperature.Text"); 
            legendTemperature = labellegendTemperature.Text;
            labellegendHumidity.Text = resourceManager.GetString("labellegendHumidity.Text"); 
            legendHumidity = labellegendHumidity.Text;
            labellegendPressure.Text = resourceManager.GetString("labellegendPressure.Text"); 
            legendPressure = labellegendPressure.Text;

            ///message
            labelmessageErrorCom.Text= resourceManager.GetString("labelmessageErrorCom.Text"); 
            // The message strings are copied into fields for later use as dialog text and titles,
            // in the current language.
            messageErrorCom=labelmessageErrorCom.Text ;
            labelmessageErrorComOpen.Text = resourceManager.GetString("labelmessageErrorComOpen.Text"); 
            messageErrorComOpen = labelmessageErrorComOpen.Text;
            labelmessageErrorComClose.Text=resourceManager.GetString("labelmessageErrorComClose.Text");  
            messageErrorComClose=labelmessageErrorComClose.Text ;
            labelmessageTitleErrorCom.Text = resourceManager.GetString("labelmessageTitleErrorCom.Text"); 
            messageTitleErrorCom=labelmessageTitleErrorCom.Text ;
            labelmessageErrorParameters.Text = resourceManager.GetString("labelmessageErrorParameters.Text"); 
            messageErrorParameters=labelmessageErrorParameters.Text ;
            labelmessageTitleErrorParameters.Text = resourceManager.GetString("labelmessageTitleErrorParameters.Text"); 
            messageTitleErrorParameters=labelmessageTitleErrorParameters.Text ;
            labelmessageErrorAVNew.Text = resourceManager.GetString("labelmessageErrorAVNew.Text"); 
            messageErrorAVNew=labelmessageErrorAVNew.Text ;
            labelmessageTitleErrorAVNew.Text = resourceManager.GetString("labelmessageTitleErrorAVNew.Text"); 
            messageTitleErrorAVNew=labelmessageTitleErrorAVNew.Text ;
            labelmessageMeasureNotActive.Text = resourceManager.GetString("labelmessageMeasureNotActive.Text"); 
            messageMeasureNotActive=labelmessageMeasureNotActive.Text;
            labelmessageMeasureActive.Text = resourceManager.GetString("labelmessageMeasureActive.Text"); 
            messageMeasureActive=labelmessageMeasureActive.Text;
            labelmessageComPortNotOpen.Text = resourceManager.GetString("labelmessageComPortNotOpen.Text"); 
            messageComPortNotOpen=labelmessageComPortNotOpen.Text ;

            labelmessageErrorFile.Text = resourceManager.GetString("labelmessageErrorFile.Text"); 
            messageErrorFile=labelmessageErrorFile.Text;
            labelmessageNoWS.Text = resourceManager.GetString("labelmessageNoWS.Text");   
            messageNoWS=labelmessageNoWS.Text;
            labelmessageTitleNoWS.Text = resourceManager.GetString("labelmessageTitleNoWS.Text"); 
            messageTitleNoWS=labelmessageTitleNoWS.Text ;
            labelmessageEraseMemory.Text = resourceManager.GetString("labelmessageEraseMemory.Text"); 
            messageEraseMemory=labelmessageEraseMemory.Text;
            labelmessageTitleEraseMemory.Text = resourceManager.GetString("labelmessageTitleEraseMemory.Text"); 
            messageTitleEraseMemory=labelmessageTitleEraseMemory.Text;
            labelmessageEndOfDownload.Text = resourceManager.GetString("labelmessageEndOfDownload.Text"); 
            messageEndOfDownload=labelmessageEndOfDownload.Text ;
            labelmessageTitleEndOfDownload.Text = resourceManager.GetString("labelmessageTitleEndOfDownload.Text");
            messageTitleEndOfDownload = labelmessageTitleEndOfDownload.Text;
            
            labelmessageErrorDate.Text = resourceManager.GetString("labelmessageErrorDate.Text");
            messageErrorDate = labelmessageErrorDate.Text;
            labelmessageTitleErrorDate.Text = resourceManager.GetString("labelmessageTitleErrorDate.Text");
            messageTitleErrorDate = labelmessageTitleErrorDate.Text;
            

        }

        /// <summary>
        /// Opens the location dialog modally with the current UI culture and this form, then
        /// disposes it once it closes.
        /// </summary>
        private void btnAddLocalisation_Click(object sender, EventArgs e)
        {
            Localisation1 = new Localisation(System.Threading.Thread.CurrentThread.CurrentUICulture, this);
            Localisation1.ShowDialog();
            Localisation1.Dispose();
            // The MyCombo setting is replaced with a fresh collection built from every combo item,
            // so it mirrors the list exactly, including items the dialog added. Cast<string>
            // throws if any item is not a string.
            Properties.Settings.Default.MyCombo = new System.Collections.Specialized.StringCollection();
            Properties.Settings.Default.MyCombo.AddRange(comboBoxLocalisation.Items.Cast<string>().ToArray());
        }

        private void comboBoxWindUnit_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The unit text chosen in the combo goes into the field that the next trace uses in
            // the Y axis title. Each combo is also bound to its user setting and updates it on
            // change.
            windSpeedUnit = comboBoxWindUnit.Text;

        }

        private void comboBoxTemperatureUnit_SelectedIndexChanged(object sender, EventArgs e)
        {
            temperatureUnit = comboBoxTemperatureUnit.Text;
        }

        private void comboBoxPressureUnit_SelectedIndexChanged(object sender, EventArgs e)
        {
            pressureUnit = comboBoxPressureUnit.Text;
        }

        private void comboBoxLocalisation_SelectedIndexChanged(object sender, EventArgs e)
        {
            
        }

        private void btnUpdateLocalisation_Click(object sender, EventArgs e)
        {
            // Both location buttons only forward to ComManagement1. A read reply comes back
            // through AfficheLocalisation.
            ComManagement1.setLocalization();
        }

        private void btnReadLocalisation_Click(object sender, EventArgs e)
        {
            ComManagement1.getLocalization();
        }
        /// <summary>
        /// Shows a location name taken from a device reply in the location combo. Calls from other
        /// threads are passed to SetTextAfficheLocalizationWS on the UI thread through Invoke.
        /// </summary>
        public void AfficheLocalisation(byte[] value)
        {
            // The thread check uses labelTime, but any control on this form gives the same answer.
            if (labelTime.InvokeRequired)
            {
                SetTextAfficheLocalizationWSCallback d = new SetTextAfficheLocalizationWSCallback(SetTextAfficheLocalizationWS);
                this.Invoke(d, new object[] { value });
            }
            else
            {

                
                // Each of the 32 bytes that start at offset 3 of the reply becomes one char
                // directly, with no text decoding. The array must therefore hold at least 35
                // bytes, or the loop throws. The zero padding after the name is dropped.
                char[] tab = new char[32];
                for (int i = 0; i < 32; i++)
                    tab[i] = (char)value[3 + i];
                string name = new string(tab).TrimEnd('\0');
                // The name is added to the list only when it is not already there. This keeps
                // repeated reads of the same location from filling the combo with duplicates.
                // It is selected once listed: the list only shows its own items.
                if (comboBoxLocalisation.Items.IndexOf(name) == -1 & name != "")
                {
                    comboBoxLocalisation.Items.Add(name);
                }
                // With a DropDownList combo, setting Text selects the matching item. An empty name
                // matches no item.
                comboBoxLocalisation.Text = name;
            }
        }

        /// <summary>
        /// The UI-thread body behind AfficheLocalisation. It repeats the direct branch line for
        /// line, including the 35-byte minimum and the duplicate check, so changes must be made in
        /// both places.
        /// </summary>
        private void SetTextAfficheLocalizationWS(byte[] value)
        {


            char[] tab = new char[32];
            for (int i = 0; i < 32; i++)
                tab[i] = (char)value[3 + i];
            string name = new string(tab).TrimEnd('\0');
            if (comboBoxLocalisation.Items.IndexOf(name) == -1 & name != "")
            {
                comboBoxLocalisation.Items.Add(name);
            }
            comboBoxLocalisation.Text = name;
             
        }

        /// <summary>
        /// Each click toggles the debug controls: the time error and PC time labels, the log box,
        /// and the sample-time and ratio text boxes. The flag is inverted: when debug is true the
        /// controls are shown and the flag becomes false. When it is false they are hidden and it
        /// becomes true. So debug true means the controls are currently hidden.
        /// </summary>
        private void labelDebug_Click(object sender, EventArgs e)
        {
            if (debug == true)
            {
                labelErrorTime.Visible = true;
                labelHeurePC.Visible = true;
                logBox.Visible = true;


                textTempsEch.Visible = true;
                textTempsEchNew.Visible = true;
                textRapport.Visible = true;
                textRapportNew.Visible = true;

                debug = false;
            }
            else
            {
                labelErrorTime.Visible = false;
                labelHeurePC.Visible = false;
                logBox.Visible = false;

                textTempsEch.Visible = false;
                textTempsEchNew.Visible = false;
                textRapport.Visible = false;
                textRapportNew.Visible = false;

                debug = true;
            }
        }

        /// <summary>
        /// Starts a measure if none is running, then sets up for calibration and opens the
        /// calibration window modally.
        /// </summary>
        private void sensorCalibrationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (activateMeasure == false)
            {
                // A measure that is not yet running is started with calibrationActiveMeasure set.
                // The button and status label are put in the running state, as a normal start
                // would leave them.
                tabControl1.SelectedTab = tabPageMeasurePara;
                calibrationActiveMeasure = true;
                ComManagement1.startMeasure();
                activateMeasure = true;
                btnMeasureActive.BackColor = Color.Green;
                btnMeasureActive.BackgroundImage = WindowsFormsApplication1.Properties.Resources.playback_stop;
                labelInfoMeasureInProgress.Text = measureInProgess;
                labelInfoMeasureInProgress.ForeColor = Color.Green;
            }
            // The periodic info update is stopped and its flag cleared. That timer is not
            // restarted anywhere in this method.
            updateInfo = false;
            timerInfo.Stop();
            // The units are forced to km/h, °C and hPa without touching the combos. The combo text
            // can then differ from these fields until the user picks a unit again.
            windSpeedUnit = "km/h";
            temperatureUnit = "°C";
            pressureUnit = "hPa";
            

            // Switches to the live display tab and sets the calibration flag before asking the
            // device for its calibration data.
            tabControl1.SelectedTab = tabPageMeasureDisplay;
            calibration = true;
           
            //Calibration
            ComManagement1.getCalibration();
           
            
            // The window gets the current UI culture and this form. ShowDialog blocks here until
            // the user closes it.
            Calibration1 = new Calibration(System.Threading.Thread.CurrentThread.CurrentUICulture,this); 
            Calibration1.ShowDialog();
        }

    }
}
