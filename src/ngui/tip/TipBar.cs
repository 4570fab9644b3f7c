/*
 * Keeps a bar of tip slots in step with a list of tips. Each registered ITip reports a show state,
 * tips that should show go into a sorted active list, and the first active entries fill the TipUI
 * slots in order. The constructor builds one TipUI per child name and binds their clicks to
 * onTipClicked. start then initializes every tip, binds its signal to onTipSignalled and applies
 * its first state. Later signals and clicks add or remove entries through activateTip and
 * deactivateTip, which re-sort and redraw the slots when the list changes; dispose destroys every
 * bond and then disposes the tips.
 */
using System;

namespace ngui.tip {
    public sealed class TipBar : global::haxe.lang.HxObject, global::continuation.Async {
        
        public TipBar(global::haxe.lang.EmptyObject empty) {
        }
        
        /// <summary>
        /// tipNames picks the UI slots and tips lists the candidates to show. Their counts need not
        /// match, because refreshTipUIs fills at most as many slots as exist.
        /// </summary>
        public TipBar(global::UnityEngine.GameObject ui, global::haxe.root.Array<object> tipNames, global::haxe.root.Array<object> tips) {
            unchecked {
                #line 7 "TipBar.hx"
                global::ngui.tip.TipBar.__hx_ctor_ngui_tip_TipBar(this, ui, tipNames, tips);
            }
        }
        
        /// <summary>
        /// Shared constructor body. m_showTips starts true, so slots draw tips as soon as any are
        /// active. The active list starts empty until start or a tip signal adds entries.
        /// </summary>
        public static void __hx_ctor_ngui_tip_TipBar(global::ngui.tip.TipBar self, global::UnityEngine.GameObject ui, global::haxe.root.Array<object> tipNames, global::haxe.root.Array<object> tips) {
            unchecked {
                #line 15 "TipBar.hx"
                self.m_showTips = true;
                #line 16 "TipBar.hx"
                self.m_activeTips = new global::haxe.root.Array<object>(new object[]{});
                #line 18 "TipBar.hx"
                self.m_registeredTips = tips;
                #line 20 "TipBar.hx"
                global::haxe.root.Array<object> _g = new global::haxe.root.Array<object>(new object[]{});
                #line 20 "TipBar.hx"
                {
                    #line 20 "TipBar.hx"
                    int _g1 = 0;
                    #line 20 "TipBar.hx"
                    // Slots are created in the order of tipNames, and that order fixes which slot
                    // draws which active entry.
                    while (( _g1 < tipNames.length )) {
                        #line 20 "TipBar.hx"
                        string name = global::haxe.lang.Runtime.toString(tipNames[_g1]);
                        #line 20 "TipBar.hx"
                        _g1 = ( _g1 + 1 );
                        #line 22 "TipBar.hx"
                        // Each name must resolve to a child through Transform.Find. If a name
                        // matches nothing, Find returns null and the .gameObject access throws.
                        _g.push(new global::ngui.tip.TipUI(ui.transform.Find(name).gameObject));
                    }
                    
                }
                #line 20 "TipBar.hx"
                self.m_tipUIs = _g;
                #line 25 "TipBar.hx"
                global::haxe.root.Array<object> _g3 = new global::haxe.root.Array<object>(new object[]{});
                #line 25 "TipBar.hx"
                {
                    #line 25 "TipBar.hx"
                    int _g11 = 0;
                    #line 25 "TipBar.hx"
                    global::haxe.root.Array<object> _g21 = self.m_tipUIs;
                    #line 25 "TipBar.hx"
                    while (( _g11 < _g21.length )) {
                        #line 25 "TipBar.hx"
                        global::ngui.tip.TipUI tipUI = ( (global::ngui.tip.TipUI) (_g21[_g11]) );
                        #line 25 "TipBar.hx"
                        _g11 = ( _g11 + 1 );
                        #line 27 "TipBar.hx"
                        // The bond for each slot is kept so dispose can destroy it. The closure
                        // carries the same hash that __hx_invokeField maps to onTipClicked.
                        _g3.push(tipUI.clickSignaler.bindAdvanced(new global::haxe.lang.Closure(self, global::haxe.lang.Runtime.toString("onTipClicked"), ((int) (1284870283) ))));
                    }
                    
                }
                #line 25 "TipBar.hx"
                self.m_signalBonds = _g3;
            }
        }
        #line 33 "TipBar.hx"
        /// <summary>
        /// Orders active entries: flagged before unflagged, then higher priority first (b - a, so
        /// a=5 and b=2 gives -3 and a comes first), then the smaller insertionTime first. Returns 0
        /// only when flag, priority and insertion time all tie.
        /// </summary>
        public static int activatedTipSorter(global::ngui.tip._TipBar.ActivatedTip a, global::ngui.tip._TipBar.ActivatedTip b) {
            unchecked {
                #line 35 "TipBar.hx"
                if (( a.showFlag && ! (b.showFlag) )) {
                    #line 35 "TipBar.hx"
                    return -1;
                }
                #line 36 "TipBar.hx"
                if (( b.showFlag && ! (a.showFlag) )) {
                    #line 36 "TipBar.hx"
                    return 1;
                }
                #line 38 "TipBar.hx"
                if (( a.priority != b.priority )) {
                    #line 38 "TipBar.hx"
                    return ( b.priority - a.priority );
                }
                #line 40 "TipBar.hx"
                // Insertion times are compared instead of subtracted, so the result stays -1, 0 or
                // 1 for doubles of any size.
                double aInsertionTime = a.insertionTime;
                #line 41 "TipBar.hx"
                double bInsertionTime = b.insertionTime;
                #line 42 "TipBar.hx"
                if (( aInsertionTime < bInsertionTime )) {
                    #line 42 "TipBar.hx"
                    return -1;
                }
                #line 43 "TipBar.hx"
                if (( aInsertionTime > bInsertionTime )) {
                    #line 43 "TipBar.hx"
                    return 1;
                }
                #line 44 "TipBar.hx"
                return 0;
            }
        }
        
        /// <summary>
        /// Builds an instance without running the constructor body, so every field stays unset.
        /// </summary>
        public static new object __hx_createEmpty() {
            unchecked {
                #line 7 "TipBar.hx"
                return new global::ngui.tip.TipBar(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
            }
        }
        
        /// <summary>
        /// arr holds the constructor arguments in order: the UI root, then the names array, then
        /// the tips array.
        /// </summary>
        public static new object __hx_create(global::haxe.root.Array arr) {
            unchecked {
                #line 7 "TipBar.hx"
                return new global::ngui.tip.TipBar(((global::UnityEngine.GameObject) (arr[0]) ), ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (arr[1]) ))) ), ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (arr[2]) ))) ));
            }
        }
        
        #line 55 "TipBar.hx"
        /// <summary>
        /// Runs in two passes over the positions 0..n-1 of m_registeredTips. The first pass
        /// initializes each tip, binds its signal and collects its show state. The second pass acts
        /// on the states after the AutoClick filter. The first Error from initialize or
        /// getShowState is returned at once, and tips earlier in the list stay initialized and
        /// bound. Otherwise the result is Nothing.Success.
        /// </summary>
        public global::model.Result start() {
            unchecked {
                #line 57 "TipBar.hx"
                // Boxed in a one-element array so the mapping function below can set it on one
                // call and still see it on the next.
                bool[] seen_auto = new bool[]{false};
                #line 68 "TipBar.hx"
                global::haxe.root.Array<global::ngui.tip.TipShowState> showStates = new global::haxe.root.Array<global::ngui.tip.TipShowState>(new global::ngui.tip.TipShowState[]{});
                #line 70 "TipBar.hx"
                global::haxe.root.Array<int> tips_ = null;
                #line 70 "TipBar.hx"
                {
                    #line 70 "TipBar.hx"
                    // Index list 0..n-1; for example, three registered tips give [0, 1, 2]. Both
                    // passes walk this list, so a tip and its show state share one index.
                    global::haxe.root.Array<int> array = new global::haxe.root.Array<int>(new int[]{});
                    #line 70 "TipBar.hx"
                    int goal = this.m_registeredTips.length;
                    #line 70 "TipBar.hx"
                    {
                        #line 70 "TipBar.hx"
                        int i = 0;
                        #line 70 "TipBar.hx"
                        while (( i < goal )) {
                            #line 70 "TipBar.hx"
                            int i1 = i++;
                            #line 70 "TipBar.hx"
                            array.push(((int) (i1) ));
                        }
                        
                    }
                    #line 70 "TipBar.hx"
                    tips_ = array;
                }
                #line 72 "TipBar.hx"
                int _g = 0;
                #line 72 "TipBar.hx"
                global::haxe.root.Array<int> _g1 = tips_;
                #line 72 "TipBar.hx"
                while (( _g < _g1.length )) {
                    #line 72 "TipBar.hx"
                    int tipIndex = ( (int) (_g1[_g]) );
                    #line 72 "TipBar.hx"
                    _g = ( _g + 1 );
                    #line 74 "TipBar.hx"
                    global::ngui.tip.ITip tip = ((global::ngui.tip.ITip) (this.m_registeredTips[tipIndex]) );
                    #line 77 "TipBar.hx"
                    // Each tip is initialized before its signal is bound and before its state is
                    // read.
                    global::model.Result result = ((global::model.Result) (tip.initialize()) );
                    #line 78 "TipBar.hx"
                    global::model.Result _g2 = result;
                    #line 78 "TipBar.hx"
                    // Index 0 is the Error case and index 1 the success case of Result.
                    switch (((global::model.Result) (_g2) ).index) {
                        case 0:
                        {
                            #line 78 "TipBar.hx"
                            object reason = _g2.@params[0];
                            #line 78 "TipBar.hx"
                            string reason1 = global::haxe.lang.Runtime.toString(reason);
                            #line 81 "TipBar.hx"
                            // An initialization failure stops start here, and later tips are
                            // neither initialized nor bound.
                            return global::model.Result.Error(reason1);
                        }
                        
                        case 1:
                        {
                            #line 78 "TipBar.hx"
                            object res = _g2.@params[0];
                            #line 78 "TipBar.hx"
                            global::model.Nothing res1 = ((global::model.Nothing) (res) );
                            #line 78 "TipBar.hx"
                            global::model.Nothing _g3 = res1;
                            #line 78 "TipBar.hx"
                            break;
                        }
                    
                    }
                    #line 83 "TipBar.hx"
                    // Bound only after a successful initialize. This bond joins the slot-click
                    // bonds, so dispose destroys both kinds.
                    this.m_signalBonds.push(tip.getSignaler().bindAdvanced(new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("onTipSignalled"), ((int) (577333575) ))));
                    #line 88 "TipBar.hx"
                    global::model.Result result1 = ((global::model.Result) (tip.getShowState()) );
                    #line 89 "TipBar.hx"
                    global::model.Result _g4 = result1;
                    #line 89 "TipBar.hx"
                    switch (((global::model.Result) (_g4) ).index) {
                        case 0:
                        {
                            #line 89 "TipBar.hx"
                            object reason2 = _g4.@params[0];
                            #line 89 "TipBar.hx"
                            string reason3 = global::haxe.lang.Runtime.toString(reason2);
                            #line 92 "TipBar.hx"
                            return global::model.Result.Error(reason3);
                        }
                        
                        case 1:
                        {
                            #line 89 "TipBar.hx"
                            object state = _g4.@params[0];
                            #line 89 "TipBar.hx"
                            // The success payload is the tip's TipShowState, converted from its
                            // integer form.
                            global::ngui.tip.TipShowState state1 = ((global::ngui.tip.TipShowState) (global::haxe.lang.Runtime.toInt(state)) );
                            #line 89 "TipBar.hx"
                            // Stored at the tip's own index so the second pass can read it back as
                            // showStates[tipIndex].
                            showStates[tipIndex] = state1;
                            #line 89 "TipBar.hx"
                            break;
                        }
                    
                    }
                }
                #line 94 "TipBar.hx"
                // Every state must be gathered before this map runs, because it keeps only the
                // first AutoClick in index order. For example, [AutoClick, Show, AutoClick]
                // becomes [AutoClick, Show, ShowWithFlag].
                showStates = showStates.map<global::ngui.tip.TipShowState>(new global::ngui.tip.TipBar_start_54__Fun(((bool[]) (seen_auto) )));
                #line 98 "TipBar.hx"
                int _g6 = 0;
                #line 98 "TipBar.hx"
                global::haxe.root.Array<int> _g11 = tips_;
                #line 98 "TipBar.hx"
                while (( _g6 < _g11.length )) {
                    #line 98 "TipBar.hx"
                    int tipIndex1 = ( (int) (_g11[_g6]) );
                    #line 98 "TipBar.hx"
                    _g6 = ( _g6 + 1 );
                    #line 100 "TipBar.hx"
                    // Second pass: the states are final, so each tip is activated, auto-clicked or
                    // left out.
                    global::ngui.tip.ITip tip1 = ((global::ngui.tip.ITip) (this.m_registeredTips[tipIndex1]) );
                    #line 104 "TipBar.hx"
                    global::ngui.tip.TipShowState showState = ((global::ngui.tip.TipShowState) (showStates[tipIndex1]) );
                    #line 105 "TipBar.hx"
                    global::ngui.tip.TipShowState _g7 = showState;
                    #line 105 "TipBar.hx"
                    switch (_g7) {
                        case global::ngui.tip.TipShowState.Show:
                        case global::ngui.tip.TipShowState.ShowWithFlag:
                        {
                            #line 105 "TipBar.hx"
                            // ShowWithFlag activates the tip with its flag set, and Show activates
                            // it without the flag. Each new activation re-sorts the list and
                            // redraws the slots.
                            this.activateTip(tip1, ( showState == global::ngui.tip.TipShowState.ShowWithFlag ), tip1.getPriority());
                            #line 105 "TipBar.hx"
                            break;
                        }
                        
                        case global::ngui.tip.TipShowState.AutoClick:
                        {
                            #line 105 "TipBar.hx"
                            // An auto-clicking tip runs its click action without gaining an active
                            // entry.
                            tip1.onClick();
                            #line 105 "TipBar.hx"
                            break;
                        }
                        
                        case global::ngui.tip.TipShowState.Hide:
                        {
                            #line 105 "TipBar.hx"
                            // Hide is skipped here, whereas onTipSignalled removes the tip's entry
                            // on Hide.
                            break;
                        }
                        
                    }
                }
                #line 110 "TipBar.hx"
                return global::model.Nothing.Success;
            }
        }
        
        #line 114 "TipBar.hx"
        /// <summary>
        /// Gives every registered tip its per-frame update, in registration order. The slots change
        /// only through tip signals, not here.
        /// </summary>
        public void update() {
            unchecked {
                #line 116 "TipBar.hx"
                int _g = 0;
                #line 116 "TipBar.hx"
                global::haxe.root.Array<object> _g1 = ((global::haxe.root.Array<object>) (this.m_registeredTips) );
                #line 116 "TipBar.hx"
                while (( _g < _g1.length )) {
                    #line 116 "TipBar.hx"
                    global::ngui.tip.ITip tip = ((global::ngui.tip.ITip) (_g1[_g]) );
                    #line 116 "TipBar.hx"
                    _g = ( _g + 1 );
                    #line 118 "TipBar.hx"
                    // Each update can raise a tip's signal, which reaches onTipSignalled through
                    // the bond made in start.
                    tip.update();
                }
            }
        }
        
        #line 122 "TipBar.hx"
        /// <summary>
        /// Destroys every stored bond, both slot clicks and tip signals, and then disposes each
        /// registered tip. The lists themselves are kept as they are.
        /// </summary>
        public void dispose() {
            unchecked {
                #line 124 "TipBar.hx"
                int _g = 0;
                #line 124 "TipBar.hx"
                global::haxe.root.Array<object> _g1 = ((global::haxe.root.Array<object>) (this.m_signalBonds) );
                #line 124 "TipBar.hx"
                while (( _g < _g1.length )) {
                    #line 124 "TipBar.hx"
                    global::hsl.Bond bond = ((global::hsl.Bond) (_g1[_g]) );
                    #line 124 "TipBar.hx"
                    _g = ( _g + 1 );
                    #line 126 "TipBar.hx"
                    bond.destroy();
                }
                #line 128 "TipBar.hx"
                int _g2 = 0;
                #line 128 "TipBar.hx"
                global::haxe.root.Array<object> _g3 = ((global::haxe.root.Array<object>) (this.m_registeredTips) );
                #line 128 "TipBar.hx"
                while (( _g2 < _g3.length )) {
                    #line 128 "TipBar.hx"
                    global::ngui.tip.ITip tip = ((global::ngui.tip.ITip) (_g3[_g2]) );
                    #line 128 "TipBar.hx"
                    _g2 = ( _g2 + 1 );
                    #line 130 "TipBar.hx"
                    tip.dispose();
                }
            }
        }
        
        #line 134 "TipBar.hx"
        /// <summary>
        /// Adds tip to the active list unless an entry for the same tip object is already there. A
        /// repeat call returns early and keeps the existing entry's flag and priority, with no
        /// re-sort or redraw. A new entry is sorted into place, and then the slots are redrawn.
        /// </summary>
        public void activateTip(global::ngui.tip.ITip tip, bool showFlag, int priority) {
            unchecked {
                #line 136 "TipBar.hx"
                int _g = 0;
                #line 136 "TipBar.hx"
                global::haxe.root.Array<object> _g1 = ((global::haxe.root.Array<object>) (this.m_activeTips) );
                #line 136 "TipBar.hx"
                while (( _g < _g1.length )) {
                    #line 136 "TipBar.hx"
                    global::ngui.tip._TipBar.ActivatedTip entry = ((global::ngui.tip._TipBar.ActivatedTip) (_g1[_g]) );
                    #line 136 "TipBar.hx"
                    _g = ( _g + 1 );
                    #line 138 "TipBar.hx"
                    // Entries are matched by reference, so two distinct tip objects never count as
                    // the same entry.
                    if (global::haxe.lang.Runtime.refEq(entry.tip, tip)) {
                        #line 140 "TipBar.hx"
                        return;
                    }
                }
                #line 143 "TipBar.hx"
                this.m_activeTips.push(((object) (new global::ngui.tip._TipBar.ActivatedTip(tip, showFlag, priority)) ));
                #line 145 "TipBar.hx"
                // The whole list is re-sorted on each insertion, so flagged entries stay first,
                // then higher priority, then earlier insertion.
                this.m_activeTips.sort(new global::haxe.lang.Closure(typeof(global::ngui.tip.TipBar), "activatedTipSorter", ((int) (632220533) )));
                #line 147 "TipBar.hx"
                this.refreshTipUIs();
            }
        }
        
        #line 151 "TipBar.hx"
        /// <summary>
        /// Removes the entry holding tip and redraws the slots. If no entry holds it, nothing
        /// changes and the slots are not redrawn.
        /// </summary>
        public void deactivateTip(global::ngui.tip.ITip tip) {
            unchecked {
                #line 153 "TipBar.hx"
                {
                    #line 153 "TipBar.hx"
                    int _g1 = 0;
                    #line 153 "TipBar.hx"
                    int _g = this.m_activeTips.length;
                    #line 153 "TipBar.hx"
                    while (( _g1 < _g )) {
                        #line 153 "TipBar.hx"
                        int i = _g1++;
                        #line 155 "TipBar.hx"
                        global::ngui.tip._TipBar.ActivatedTip entry = ((global::ngui.tip._TipBar.ActivatedTip) (this.m_activeTips[i]) );
                        #line 157 "TipBar.hx"
                        if (global::haxe.lang.Runtime.refEq(entry.tip, tip)) {
                            #line 159 "TipBar.hx"
                            // activateTip admits at most one entry per tip, so removing the first
                            // match clears the tip completely.
                            this.m_activeTips.splice(i, 1);
                            #line 161 "TipBar.hx"
                            this.refreshTipUIs();
                            #line 162 "TipBar.hx"
                            // The loop must stop here because its bound was read before the
                            // splice; continuing would index past the shortened list.
                            break;
                        }
                    }
                }
            }
        }
        
        #line 166 "TipBar.hx"
        /// <summary>
        /// Redraws the slots from the active list. Slot i shows active entry i for every i below
        /// the shown count, and every later slot is cleared. With 3 slots and 5 active tips, slots
        /// 0 to 2 show the top three entries and entries 3 and 4 wait. With 3 slots and 1 active
        /// tip, slots 1 and 2 are cleared. While m_showTips is false, every slot is cleared.
        /// </summary>
        public void refreshTipUIs() {
            unchecked {
                #line 168 "TipBar.hx"
                int tipsToShow = 0;
                #line 169 "TipBar.hx"
                // The shown count is the smaller of the active count and the slot count, or 0
                // while the bar is hidden.
                if (this.m_showTips) {
                    #line 169 "TipBar.hx"
                    int activeCount = this.m_activeTips.length;
                    #line 169 "TipBar.hx"
                    int uiCount = this.m_tipUIs.length;
                    #line 169 "TipBar.hx"
                    if (( activeCount < uiCount )) {
                        #line 169 "TipBar.hx"
                        tipsToShow = activeCount;
                    }
                    else {
                        #line 169 "TipBar.hx"
                        tipsToShow = uiCount;
                    }
                }
                else {
                    #line 169 "TipBar.hx"
                    tipsToShow = 0;
                }
                #line 172 "TipBar.hx"
                // Only the first flagged entry among the shown ones lights its slot's flag. Since
                // flagged entries sort first, that slot is slot 0 whenever any shown entry is
                // flagged.
                bool first = false;
                #line 174 "TipBar.hx"
                {
                    #line 174 "TipBar.hx"
                    int _g1 = 0;
                    #line 174 "TipBar.hx"
                    int _g = tipsToShow;
                    #line 174 "TipBar.hx"
                    while (( _g1 < _g )) {
                        #line 174 "TipBar.hx"
                        int uiIndex = _g1++;
                        #line 176 "TipBar.hx"
                        ((global::ngui.tip.TipUI) (this.m_tipUIs[uiIndex]) ).setTipType(((global::ngui.tip.ITip) (((global::ngui.tip._TipBar.ActivatedTip) (this.m_activeTips[uiIndex]) ).tip) ).getType());
                        #line 178 "TipBar.hx"
                        if (( ! (first) && ((global::ngui.tip._TipBar.ActivatedTip) (this.m_activeTips[uiIndex]) ).showFlag )) {
                            #line 180 "TipBar.hx"
                            ((global::ngui.tip.TipUI) (this.m_tipUIs[uiIndex]) ).showFlag(true);
                            #line 181 "TipBar.hx"
                            first = true;
                        }
                        else {
                            #line 183 "TipBar.hx"
                            ((global::ngui.tip.TipUI) (this.m_tipUIs[uiIndex]) ).showFlag(false);
                        }
                    }
                    
                }
                #line 186 "TipBar.hx"
                {
                    #line 186 "TipBar.hx"
                    // Clears the slots from the shown count upward, including slots left over
                    // after the list got shorter.
                    int _g3 = tipsToShow;
                    #line 186 "TipBar.hx"
                    int _g2 = this.m_tipUIs.length;
                    #line 186 "TipBar.hx"
                    while (( _g3 < _g2 )) {
                        #line 186 "TipBar.hx"
                        int uiIndex1 = _g3++;
                        #line 188 "TipBar.hx"
                        ((global::ngui.tip.TipUI) (this.m_tipUIs[uiIndex1]) ).setTipType(null);
                        #line 189 "TipBar.hx"
                        ((global::ngui.tip.TipUI) (this.m_tipUIs[uiIndex1]) ).showFlag(false);
                    }
                    
                }
            }
        }
        
        #line 194 "TipBar.hx"
        /// <summary>
        /// Re-reads the signalling tip's show state and applies it to the active list.
        /// signal.currentTarget must be the ITip whose signaler was bound in start. An Error from
        /// getShowState is dropped and leaves the list unchanged.
        /// </summary>
        public void onTipSignalled(global::hsl.Signal<object> signal) {
            unchecked {
                #line 196 "TipBar.hx"
                global::ngui.tip.ITip tip = default(global::ngui.tip.ITip);
                #line 196 "TipBar.hx"
                tip = ((global::ngui.tip.ITip) (signal.currentTarget) );
                #line 198 "TipBar.hx"
                global::model.Result result = ((global::model.Result) (tip.getShowState()) );
                #line 199 "TipBar.hx"
                global::model.Result _g = result;
                #line 199 "TipBar.hx"
                switch (((global::model.Result) (_g) ).index) {
                    case 0:
                    {
                        #line 199 "TipBar.hx"
                        object reason = _g.@params[0];
                        #line 199 "TipBar.hx"
                        string reason1 = global::haxe.lang.Runtime.toString(reason);
                        #line 202 "TipBar.hx"
                        break;
                    }
                    
                    case 1:
                    {
                        #line 199 "TipBar.hx"
                        object state = _g.@params[0];
                        #line 199 "TipBar.hx"
                        global::ngui.tip.TipShowState state1 = ((global::ngui.tip.TipShowState) (global::haxe.lang.Runtime.toInt(state)) );
                        #line 204 "TipBar.hx"
                        global::ngui.tip.TipShowState _g2 = state1;
                        #line 204 "TipBar.hx"
                        switch (_g2) {
                            case global::ngui.tip.TipShowState.Show:
                            case global::ngui.tip.TipShowState.ShowWithFlag:
                            {
                                #line 204 "TipBar.hx"
                                // For a tip that is already active this call does nothing. A
                                // switch between Show and ShowWithFlag, or a new priority,
                                // therefore does not reach the existing entry.
                                this.activateTip(tip, ( state1 == global::ngui.tip.TipShowState.ShowWithFlag ), tip.getPriority());
                                #line 204 "TipBar.hx"
                                break;
                            }
                            
                            case global::ngui.tip.TipShowState.AutoClick:
                            {
                                #line 204 "TipBar.hx"
                                // AutoClick runs the tip's click action but neither adds nor
                                // removes its entry.
                                tip.onClick();
                                #line 204 "TipBar.hx"
                                break;
                            }
                            
                            case global::ngui.tip.TipShowState.Hide:
                            {
                                #line 204 "TipBar.hx"
                                // Hide removes the tip's entry if it has one, and redraws only in
                                // that case.
                                this.deactivateTip(tip);
                                #line 204 "TipBar.hx"
                                break;
                            }
                            
                        }
                        #line 204 "TipBar.hx"
                        break;
                    }
                
                }
            }
        }
        
        #line 214 "TipBar.hx"
        /// <summary>
        /// Maps a clicked slot back to the tip it shows. Slot i draws active entry i, so the slot's
        /// index in m_tipUIs is also the index into m_activeTips. The tip's click action runs
        /// before its entry is removed and the slots are redrawn.
        /// </summary>
        public void onTipClicked(global::hsl.Signal<object> signal) {
            unchecked {
                #line 216 "TipBar.hx"
                global::ngui.tip.TipUI tipUI = default(global::ngui.tip.TipUI);
                #line 216 "TipBar.hx"
                tipUI = ((global::ngui.tip.TipUI) (signal.currentTarget) );
                #line 218 "TipBar.hx"
                // The slot is found by reference among the slots built in the constructor.
                int tipUIIndex = this.m_tipUIs.indexOf(((object) (tipUI) ), (( (global::haxe.lang.Null<int>) (default(global::haxe.lang.Null<int>)) )));
                #line 221 "TipBar.hx"
                global::ngui.tip.ITip tip = ((global::ngui.tip.ITip) (((global::ngui.tip._TipBar.ActivatedTip) (this.m_activeTips[tipUIIndex]) ).tip) );
                #line 224 "TipBar.hx"
                tip.onClick();
                #line 227 "TipBar.hx"
                // Removing the entry shifts the later entries up one slot on the redraw.
                this.deactivateTip(tip);
            }
        }
        
        #line 231 "TipBar.hx"
        /// <summary>
        /// When false, refreshTipUIs clears every slot but keeps the active list, so switching it
        /// back on shows the same tips again.
        /// </summary>
        public bool m_showTips;
        
        #line 235 "TipBar.hx"
        /// <summary>
        /// Redraws at once so the change is visible without waiting for a tip signal.
        /// </summary>
        public void setShowing(bool show) {
            unchecked {
                #line 236 "TipBar.hx"
                this.m_showTips = show;
                #line 237 "TipBar.hx"
                this.refreshTipUIs();
            }
        }
        
        #line 241 "TipBar.hx"
        /// <summary>
        /// ActivatedTip entries, at most one per tip object, kept in activatedTipSorter order;
        /// entry i is drawn in slot i.
        /// </summary>
        public global::haxe.root.Array<object> m_activeTips;
        
        #line 245 "TipBar.hx"
        /// <summary>
        /// The ITip list given to the constructor. start, update and dispose walk it in this order,
        /// and its positions are the indices used in start.
        /// </summary>
        public global::haxe.root.Array<object> m_registeredTips;
        
        #line 248 "TipBar.hx"
        /// <summary>
        /// Bonds from the constructor's slot-click bindings, followed by those from start's
        /// tip-signal bindings; dispose destroys all of them.
        /// </summary>
        public global::haxe.root.Array<object> m_signalBonds;
        
        #line 251 "TipBar.hx"
        /// <summary>
        /// One TipUI per constructor name, in name order; a slot's index is its position here.
        /// </summary>
        public global::haxe.root.Array<object> m_tipUIs;
        
        /// <summary>
        /// Sets one of the five data fields by name hash for dynamic access, and passes any other
        /// hash to the base class. Array values go through Array.__hx_cast to get the typed array.
        /// </summary>
        public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case 1773343222:
                    {
                        this.m_tipUIs = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
                        return value;
                    }
                    
                    case 1540264871:
                    {
                        this.m_showTips = global::haxe.lang.Runtime.toBool(value);
                        return value;
                    }
                    
                    case 143949366:
                    {
                        this.m_signalBonds = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
                        return value;
                    }
                    
                    case 1484934188:
                    {
                        this.m_registeredTips = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
                        return value;
                    }
                    
                    case 1194529136:
                    {
                        this.m_activeTips = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
                        return value;
                    }
                    
                    default:
                    {
                        return base.__hx_setField(field, hash, value, handleProperties);
                    }
                    
                }
            }
        }
        
        /// <summary>
        /// For a method hash, returns a closure bound to this instance that carries the same hash
        /// for __hx_invokeField. For a data-field hash, returns the field's value. Any other hash
        /// falls through to the base class.
        /// </summary>
        public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case 1318312067:
                    {
                        return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("setShowing"), ((int) (1318312067) ));
                    }
                    
                    case 1284870283:
                    {
                        return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("onTipClicked"), ((int) (1284870283) ));
                    }
                    
                    case 577333575:
                    {
                        return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("onTipSignalled"), ((int) (577333575) ));
                    }
                    
                    case 519834975:
                    {
                        return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("refreshTipUIs"), ((int) (519834975) ));
                    }
                    
                    case 1826575751:
                    {
                        return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("deactivateTip"), ((int) (1826575751) ));
                    }
                    
                    case 1026035560:
                    {
                        return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("activateTip"), ((int) (1026035560) ));
                    }
                    
                    case 994869407:
                    {
                        return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("dispose"), ((int) (994869407) ));
                    }
                    
                    case 117802505:
                    {
                        return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("update"), ((int) (117802505) ));
                    }
                    
                    case 67859554:
                    {
                        return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("start"), ((int) (67859554) ));
                    }
                    
                    case 1773343222:
                    {
                        return this.m_tipUIs;
                    }
                    
                    case 1540264871:
                    {
                        return this.m_showTips;
                    }
                    
                    case 143949366:
                    {
                        return this.m_signalBonds;
                    }
                    
                    case 1484934188:
                    {
                        return this.m_registeredTips;
                    }
                    
                    case 1194529136:
                    {
                        return this.m_activeTips;
                    }
                    
                    default:
                    {
                        return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
                    }
                    
                }
            }
        }
        
        /// <summary>
        /// Calls a method by hash, unpacking dynargs in declaration order. Only start returns a
        /// value; the void methods break out and reach the null return at the end.
        /// </summary>
        public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs) {
            unchecked {
                switch (hash) {
                    case 1318312067:
                    {
                        this.setShowing(((bool) (global::haxe.lang.Runtime.toBool(dynargs[0])) ));
                        break;
                    }
                    
                    case 1284870283:
                    {
                        this.onTipClicked(((global::hsl.Signal<object>) (global::hsl.Signal<object>.__hx_cast<object>(((global::hsl.Signal) (dynargs[0]) ))) ));
                        break;
                    }
                    
                    case 577333575:
                    {
                        this.onTipSignalled(((global::hsl.Signal<object>) (global::hsl.Signal<object>.__hx_cast<object>(((global::hsl.Signal) (dynargs[0]) ))) ));
                        break;
                    }
                    
                    case 519834975:
                    {
                        this.refreshTipUIs();
                        break;
                    }
                    
                    case 1826575751:
                    {
                        this.deactivateTip(((global::ngui.tip.ITip) (dynargs[0]) ));
                        break;
                    }
                    
                    case 1026035560:
                    {
                        this.activateTip(((global::ngui.tip.ITip) (dynargs[0]) ), ((bool) (global::haxe.lang.Runtime.toBool(dynargs[1])) ), ((int) (global::haxe.lang.Runtime.toInt(dynargs[2])) ));
                        break;
                    }
                    
                    case 994869407:
                    {
                        this.dispose();
                        break;
                    }
                    
                    case 117802505:
                    {
                        this.update();
                        break;
                    }
                    
                    case 67859554:
                    {
                        return this.start();
                    }
                    
                    default:
                    {
                        return base.__hx_invokeField(field, hash, dynargs);
                    }
                    
                }
                #line 57 "TipBar.hx"
                return default(object);
            }
        }
        
        /// <summary>
        /// Lists the five data-field names, not the methods, before the base class adds its own.
        /// </summary>
        public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
            baseArr.push("m_tipUIs");
            baseArr.push("m_showTips");
            baseArr.push("m_signalBonds");
            baseArr.push("m_registeredTips");
            baseArr.push("m_activeTips");
            {
                base.__hx_getFields(baseArr);
            }
        }
    }
}
