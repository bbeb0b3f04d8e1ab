package com.galsazo.events;

public interface EventCallback {
    void pass(Event e);
}
