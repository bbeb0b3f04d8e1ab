package com.galsazo.events;

import java.util.ArrayList;
import java.util.HashMap;
import java.util.List;
import java.util.Map;

/** Callbacks by event type, called in the order they were added; one registration per callback and type. */
public class EventDispatcher {
    private final Map<String, List<EventCallback>> listeners = new HashMap<>();

    public void addEventListener(String type, EventCallback callback) {
        synchronized (listeners) {
            List<EventCallback> list = listeners.computeIfAbsent(type, t -> new ArrayList<>());
            if (!list.contains(callback))
                list.add(callback);
        }
    }

    public void removeEventListener(String type, EventCallback callback) {
        synchronized (listeners) {
            List<EventCallback> list = listeners.get(type);
            if (list != null)
                list.remove(callback);
        }
    }

    public void dispatchEvent(Event e) {
        List<EventCallback> list;
        synchronized (listeners) {
            list = listeners.containsKey(e.getType()) ? new ArrayList<>(listeners.get(e.getType())) : new ArrayList<>();
        }
        for (EventCallback callback : list)
            callback.pass(e);
    }
}
